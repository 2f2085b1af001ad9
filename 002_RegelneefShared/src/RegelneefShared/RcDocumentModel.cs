/*
 * Carries one document's id, name, extension, integer size and timestamp as plain settable
 * properties.
 */
using SoltaZa;
using System;

namespace RegelneefShared
{
    public class RcDocumentModel
    {
        public string dc_uid { get; set; }

        public string dc_name { get; set; }

        public string dc_extension { get; set; }

        public int dc_size { get; set; }

        public DateTime dc_datetime { get; set; }
    }
}
