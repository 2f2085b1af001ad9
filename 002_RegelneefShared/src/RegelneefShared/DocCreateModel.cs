/*
 * Carries a document's folder id, name, size, timestamp, byte content, user id and hash, together
 * with an fo_ group of two ids and a path. All of these are plain settable properties, and none of
 * them is checked here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RegelneefShared
{
    public class DocCreateModel
    {
        public int do_fo_id { get; set; }
        public string do_name { get; set; }
        public int do_size { get; set; }
        public DateTime do_datetime { get; set; }
        public byte[] do_image { get; set; }
        public int do_us_id { get; set; }
        public string do_hash { get; set; }

        public int fo_fc_id { get; set; }
        public int fo_idroot { get; set; }
        public string fo_path { get; set; }
    }
}
