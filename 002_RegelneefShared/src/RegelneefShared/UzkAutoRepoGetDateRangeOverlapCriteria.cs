/*
 * Like GetDateRangeOverlapCriteria, a startDate/endDate pair, but with four integer ids and a
 * LangCode; every unset id reads 0.
 */
using System;

namespace RegelneefShared {
    public class UzkAutoRepoGetDateRangeOverlapCriteria {
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
        public Int32 au_id { get; set; }
        public Int32 ut_id { get; set; }
        public Int32 ar_id { get; set; }
        public Int32 uk_id { get; set; }
        public String LangCode { get; set; }
    }

}
