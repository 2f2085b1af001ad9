/*
 * A plain carrier with no constructor, so every string starts as null and the non-nullable
 * do_datetime starts as DateTime.MinValue until it is assigned.
 */
using System;


namespace RegelneefShared
{
    public class UzkMultiDocModel
    {
        public int uk_id { get; set; }
        public string uk_naam { get; set; }
        public string uk_persnr { get; set; }

        public int do_id { get; set; }
        public string do_name { get; set; }
        public int do_size { get; set; }
        public DateTime do_datetime { get; set; }
        public string do_guid { get; set; }
        public int do_imageindex { get; set; }
        public string fo_path { get; set; }
    }
}
