/*
 * Holds a startDate/eindDate range with uzkIds and plaatsingIds as concrete List<Int32> values;
 * both lists are null until assigned.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class UzkPlaatsingRepoGetUzkDagMarkerOverigListCriteria
    {
        public DateTime startDate { get; set; }
        public DateTime eindDate { get; set; }
        public List<Int32> uzkIds { get; set; }
        public List<Int32> plaatsingIds { get; set; }
    }
}
