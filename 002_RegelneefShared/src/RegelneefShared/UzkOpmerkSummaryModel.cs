/*
 * A plain summary carrier. uo_datum and uo_us_id are non-nullable, so unset values read as
 * DateTime.MinValue and 0, while the strings start as null.
 */
using System;


namespace RegelneefShared
{
    public class UzkOpmerkSummaryModel
    {
        public int uo_id { get; set; }
        public DateTime uo_datum { get; set; }
        public string uo_opm { get; set; }
        public int uo_us_id { get; set; }
        public string us_naam { get; set; }
    }
}
