/*
 * Holds one document record's metadata as settable values; md_me_uid is a public field typed
 * object rather than a property, so a value type stored there is boxed.
 */
using System;

namespace RegelneefShared
{
    public class MessageDocumentModel
    {
        public object md_me_uid;
        public int md_id { get; set; }
        public int md_dc_id { get; set; }
        public int md_um_id { get; set; }
        public string dc_uid { get; set; }
        public string dc_name { get; set; }
        public string dc_extension { get; set; }
        public int dc_size { get; set; }
        public DateTime dc_datetime { get; set; }
    }
}
