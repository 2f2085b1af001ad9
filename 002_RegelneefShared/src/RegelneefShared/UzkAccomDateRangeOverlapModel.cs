/*
 * Plain data row: ua_id with ua_start and a nullable ua_eind, plus the linked ac_id and ac_naam.
 */
using System;

namespace RegelneefShared
{
    public class UzkAccomDateRangeOverlapModel
    {
        public int ua_id { get; set; }
        public System.DateTime ua_start { get; set; }
        public System.Nullable<System.DateTime> ua_eind { get; set; }

        public int ac_id { get; set; }
        public string ac_naam { get; set; }
    }
}
