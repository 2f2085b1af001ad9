/*
 * Shared base for PlaatsingRepoGetPlanlijstCriteria and PlaatsingRepoGetPlanlijst2Criteria, and
 * the implementation of IPlaatsingRepoGetPlanlijstBaseCriteria. It holds the dates, name filters
 * and id lists both subclasses use; LangCode is declared separately in each subclass.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class PlaatsingRepoGetPlanlijstBaseCriteria : IPlaatsingRepoGetPlanlijstBaseCriteria {

        /// <summary>
        /// The three dates are non-nullable, so any left unset read as DateTime.MinValue rather
        /// than as absent.
        /// </summary>
        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
        public DateTime DatumOverig { get; set; }
        /// <summary>
        /// Each IList property is null until assigned; an empty list and an unset one are distinct
        /// values.
        /// </summary>
        public IList<Int32> FiliaalIds { get; set; }
        public Boolean FiliaalKlant { get; set; }
        public Boolean FiliaalKlantPlusEigen { get; set; }
        public String KlantNaam { get; set; }
        public String UzkNaam { get; set; }
        public Boolean ActiefVolgensDagPlanning { get; set; }
        public IList<Int32> PlaatsingIds { get; set; }
        public IList<Int32> UzkIds { get; set; }
        public IList<Int32> KlantIds { get; set; }

    }

}
