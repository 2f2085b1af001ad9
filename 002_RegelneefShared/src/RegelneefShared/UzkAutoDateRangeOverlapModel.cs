/*
 * Plain data row combining ut_start and a nullable ut_eind with uk_naam, the ut_ar_id and ar_oms
 * pair, and au_kenteken drawn from the joined tables.
 */
using System;

namespace RegelneefShared
{
    public class UzkAutoDateRangeOverlapModel
    {
        //tblUza + joins
        //------------------------
        public DateTime ut_start { get; set; }
        public DateTime? ut_eind { get; set; }

        //tblUitvoerder
        public string uk_naam { get; set; }

        //tblAutoRole
        public int ut_ar_id { get; set; }
        public string ar_oms { get; set; }

        //tblAuto
        public string au_kenteken { get; set; }
    }
}
