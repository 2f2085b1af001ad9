/*
 * Holds a Datum1–Datum2 range, a FiliaalIds list and an OrderBy string whose content nothing here
 * restricts.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class WabInboxListCriteria {
        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
        public IList<Int32> FiliaalIds { get; set; }
        public String OrderBy { get; set; }
    }

}
