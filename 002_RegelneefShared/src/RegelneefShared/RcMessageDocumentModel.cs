/*
 * Pairs md_uid, md_dc_uid and md_me_uid with dc_name, dc_extension, dc_size and dc_datetime, which
 * have the same names and types as in RcDocumentModel.
 */
using System;

namespace RegelneefShared
{
    public class RcMessageDocumentModel
    {
        public string md_uid { get; set; }

        public string md_dc_uid { get; set; }

        public string md_me_uid { get; set; }

        public string dc_name { get; set; }

        public string dc_extension { get; set; }

        public int dc_size { get; set; }

        public DateTime dc_datetime { get; set; }
    }
}
