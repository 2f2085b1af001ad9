/*
 * Holds two dates, a user count and five flags as settable properties; the constructor sets both
 * dates to 1 January 1900 rather than DateTime.MinValue, while users stays 0 and every flag false.
 */
using System;

namespace RegelneefShared
{
    public class LicCheckInfoModel
    {

        public DateTime geldigtot { get; set; }
        public DateTime lastchecked { get; set; }
        public int users { get; set; }
        public bool sms { get; set; }
        public bool design { get; set; }
        public bool read_only { get; set; }
        public bool parsecv { get; set; }

        public LicCheckInfoModel()
        {
            geldigtot = new DateTime(1900, 1, 1);
            lastchecked = new DateTime(1900, 1, 1);
        }
    }
}
