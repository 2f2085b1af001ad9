/*
 * Data row for one financial document header: customer address and registration fields, payment
 * term, decimal totals and a btwlist of FinDocBtwModel rows. Nothing here computes factuurbedrag,
 * btwbedrag or the grek and vrij amounts; they are stored as given.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared
{
    public partial class FinDocHeaderModel
    {
        public Int32 groupid { get; set; }
        public Int32 klant_id { get; set; } 
        public string klant_naam { get; set; }
        public string klant_adres { get; set; }
        public string klant_postcode { get; set; }
        public string klant_plaats { get; set; }
        public string klant_post_adres { get; set; }
        public string klant_post_postcode { get; set; }
        public string klant_post_plaats { get; set; }
        public string klant_zoeknaam { get; set; }
        public string klant_debnr { get; set; } 
        public string klant_btwnr { get; set; }
        public string klant_kvknr { get; set; }
        public decimal klant_perc_grek { get; set; }
        public decimal klant_perc_vrij { get; set; }
        public Int32 klant_betaaltermijn { get; set; }        
        public Decimal loon { get; set; }
        public Decimal opbrengst { get; set; }       
        public Decimal verschil { get; set; }       
        public DateTime datum { get; set; }
        /// <summary>
        /// Week numbers are kept as one string here, unlike the Int32 weeknr on each detail row.
        /// </summary>
        public string weeknummers { get; set; }
        public Decimal btwbedrag { get; set; }
        public Decimal factuurbedrag { get; set; }
        public Decimal factuurbedrag_grek { get; set; }
        public Decimal factuurbedrag_vrij { get; set; }
        public List<FinDocBtwModel> btwlist { get; set; }

        /// <summary>
        /// Creating btwlist up front lets callers add rows without a null check, as long as nobody
        /// assigns null through the public setter.
        /// </summary>
        public FinDocHeaderModel()
        {
            btwlist = new List<FinDocBtwModel>();
        }
    }
}
