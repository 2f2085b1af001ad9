/*
 * Pairs the PlaatsingIds list with a single Datum1; the list stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class DagPlanningOverviewCriteria {
        public List<int> PlaatsingIds { get; set; }
        public DateTime Datum1 { get; set; }
    }

}
