/*
 * Carries the data for a new document: name, size, timestamp, the raw file bytes in do_image, a
 * user id and a uid string, with no checks.
 */
using System;

namespace RegelneefShared
{
    public class DocumentCreateModel
    {
        public string do_name { get; set; }
        public int do_size { get; set; }
        public DateTime do_datetime { get; set; }
        public byte[] do_image { get; set; }
        public int do_us_id { get; set; }
        public string do_uid { get; set; }
    }
}
