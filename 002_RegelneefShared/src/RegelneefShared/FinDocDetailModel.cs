/*
 * Flat data row for one detail line of a financial document, carrying customer and uzk identity,
 * week, soort, rate, quantity, money totals and btw fields. It has no behaviour, so any relation
 * between loon, tarief, aantal, opbrengst, loontotaal and verschil is set by whoever fills it.
 */
using System;

namespace RegelneefShared
{
    public partial class FinDocDetailModel
    {
        public Int32 groupid { get; set; }
        public Int32 klant_id { get; set; }       
        public Int32 uzk_id { get; set; } 
        public string klant_naam { get; set; }
        public string klant_plaats { get; set; }
        public string uzk_naam { get; set; }
        public string uzk_bsn { get; set; }
        public string uzk_persnr { get; set; }
        public string locatie { get; set; }
        public string ordernr { get; set; }
        public string functie { get; set; }
        /// <summary>
        /// weekdatum and weeknr are set independently, and nothing here keeps them consistent.
        /// </summary>
        public DateTime weekdatum { get; set; }
        public Int32 weeknr { get; set; }
        public Int32 soortid { get; set; }
        public string soort { get; set; }
        public string oms { get; set; }
        public Decimal loonperc { get; set; }
        public Decimal loon { get; set; }
        public Decimal tarief { get; set; }
        public Decimal aantal { get; set; }
        public Decimal opbrengst { get; set; }
        public Decimal loontotaal { get; set; }       
        public Decimal verschil { get; set; }
        public string btw_oms { get; set; }
        public Decimal btw_perc { get; set; }
        public string factnrverkoop { get; set; }
    }
}
