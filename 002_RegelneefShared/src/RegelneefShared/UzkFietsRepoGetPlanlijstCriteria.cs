/*
 * Holds only a Datum1–Datum2 range and a FiliaalIds list, which is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class UzkFietsRepoGetPlanlijstCriteria {
        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
        public IList<Int32> FiliaalIds { get; set; }
    }

}
