/*
 * Holds one event record: an id, a timestamp, a payload string and an lc_id.
 */
using System;

namespace RegelneefShared
{
    public class WabEventModel
    {
        public int we_id { get; set; }
        public DateTime we_timestamp { get; set; }
        public string we_payload { get; set; }
        public int lc_id { get; set; }
    }
}
