/*
 * Holds one log entry: a numeric id, a timestamp, a message text and a type string.
 */
using System;

namespace RegelneefShared
{
    public class LogModel
    {
        public int lg_id { get; set; }
        public DateTime lg_datetime { get; set; }
        public string lg_message { get; set; }
        public string lg_type { get; set; }
    }
}
