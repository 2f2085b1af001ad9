/*
 * Plain data row with a required ub_start, a nullable ub_eind and the at_oms text.
 */
using System;

namespace RegelneefShared
{
    public class UzkAbsentDateRangeOverlapModel
    {
        public System.DateTime ub_start { get; set; }
        public System.Nullable<System.DateTime> ub_eind { get; set; }
        public string at_oms { get; set; }
    }
}
