/*
 * Plain property bag pairing a client code, a user name and a version string.
 */
using System;

namespace RegelneefShared
{
    public class OnPremUpdateDownloadedModel
    {
        public string ClientCode { get; set; }
        public string UserName { get; set; }
        public string Version { get; set; }
    }
}
