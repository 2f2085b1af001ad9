/*
 * Holds one date, a FiliaalIds list, the FiliaalKlant flag and a KlantNaam; it does not derive
 * from PlaatsingRepoGetPlanlijstBaseCriteria.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class PlaatsingRepoGetPlanbordCriteria {
        public DateTime Datum1 { get; set; }
        public IList<Int32> FiliaalIds { get; set; }
        public Boolean FiliaalKlant { get; set; }
        public String KlantNaam { get; set; }
    }

}
