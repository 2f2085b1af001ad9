/*
 * Adds week numbers with their start dates, a per-day switch, a field set and LangCode to the
 * shared base criteria.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class PlaatsingRepoGetPlanlijstCriteria : PlaatsingRepoGetPlanlijstBaseCriteria {

        /// <summary>
        /// Each week number travels with its own start date; nothing here keeps the two in step.
        /// </summary>
        public Int32 PlaatsingWeekNr { get; set; }
        public DateTime PlaatsingWeekStart { get; set; }

        public Int32 DagPlanningWeekNr { get; set; }
        public DateTime DagPlanningWeekStart { get; set; }

        public Boolean RecordsPerDag { get; set; }
        /// <summary>
        /// A HashSet, so a field name added twice is kept once.
        /// </summary>
        public HashSet<String> Fields { get; set; }

        public String LangCode { get; set; }
    }

}
