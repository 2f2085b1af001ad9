/*
 * Holds three dates, FiliaalIds and GoedIds lists, and LangCode; it mirrors the UzkAuto planlijst
 * criteria without their flag and extra id.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class UzkGoedRepoGetPlanlijstCriteria {
        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
        public DateTime DatumOverig { get; set; }
        public IList<Int32> FiliaalIds { get; set; }
        public IList<Int32> GoedIds { get; set; }
        public String LangCode { get; set; }
    }

}
