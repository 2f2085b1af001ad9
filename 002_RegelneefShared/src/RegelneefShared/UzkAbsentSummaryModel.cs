/*
 * Plain data row for tblUserabsent and related values, with a nullable ub_eind plus isactueel and
 * dagen, which are stored as given and not computed here.
 */
using System;

namespace RegelneefShared
{
    public class UzkAbsentSummaryModel
    {
        //tblUserabsent + related
        //--------------------------------------------
        public int ub_id { get; set; }
        public DateTime ub_start { get; set; }
        public DateTime? ub_eind { get; set; }
        public string ub_reden { get; set; }
        public string at_oms { get; set; }
        public bool isactueel { get; set; }
        public int dagen { get; set; }
    }
}
