/*
 * Plain data row for a tblaccommodation entry with its linked ac_ address fields, the nullable
 * ua_eind, and isactueel and dagen values, which are carried as set and not derived here.
 */
using System;

namespace RegelneefShared
{
    public class UzkAccomSummaryModel
    {
        //tblaccommodation + related
        //--------------------------------------------
        public int ua_id { get; set; }
        public int ua_ac_id { get; set; }
        public DateTime ua_start { get; set; }
        public DateTime? ua_eind { get; set; }
        public string ua_opm { get; set; }
        public string ac_naam { get; set; }
        public string ac_postcode { get; set; }
        public string ac_plaats { get; set; }
        public string ac_adres { get; set; }
        public bool isactueel { get; set; }
        public int dagen { get; set; }
    }
}
