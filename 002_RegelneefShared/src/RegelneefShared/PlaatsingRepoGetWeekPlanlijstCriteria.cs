/*
 * Stands alone rather than deriving from the planlijst base, although it repeats FiliaalIds,
 * FiliaalKlant, FiliaalKlantPlusEigen and KlantNaam with a single Datum.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class PlaatsingRepoGetWeekPlanlijstCriteria {
        public DateTime Datum { get; set; }
        public IList<Int32> FiliaalIds { get; set; }
        public Boolean FiliaalKlant { get; set; }
        public Boolean FiliaalKlantPlusEigen { get; set; }
        public String KlantNaam { get; set; }
        /// <summary>
        /// ColNames is an ordered IList of strings and may hold duplicates, unlike the Fields set
        /// elsewhere.
        /// </summary>
        public IList<String> ColNames { get; set; }
        public Boolean InclWeekend { get; set; }
        public String LangCode { get; set; }
    }

}
