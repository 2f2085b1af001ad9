/*
 * Plain property bag holding an id, a version number, log text, a passed flag and a timestamp.
 */
using System;

namespace SoltaZa
{
    public class DBUpdateLogModel
    {
        public int ug_id { get; set; }
        public int ug_version { get; set; }
        public string ug_logtext { get; set; }
        public bool ug_passed { get; set; }
        public DateTime ug_datetime { get; set; }

    }
}
