/*
 * Carries the download location, version and size of an update.
 */
using System;

namespace RegelneefShared
{
    public class RegelneefUpdateExeModel
    {
        public string Url { get; set; }
        public string Version { get; set; }
        public int Size { get; set; }
    }
}
