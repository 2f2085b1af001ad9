/*
 * Holds one error record as plain settable properties; we_wm_id is nullable, so an error need not
 * reference a message.
 */
using System;

namespace RegelneefShared
{
    public class WabErrorModel
    {
        public int we_code { get; set; }
        public string we_details { get; set; }
        public int we_id { get; set; }
        public string we_message { get; set; }
        public DateTime we_timestamp { get; set; }
        public int? we_wm_id { get; set; }
    }
}
