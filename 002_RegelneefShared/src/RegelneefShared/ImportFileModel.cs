/*
 * Carries a file name, its raw bytes and an int Type.
 */
using System;

namespace RegelneefShared
{
    public partial class ImportFileModel
    {
        public string Filename { get; set; }

        public byte[] Data { get; set; }

        public int Type { get; set; }
    }
}
