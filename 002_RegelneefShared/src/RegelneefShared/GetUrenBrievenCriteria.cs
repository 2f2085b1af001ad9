/*
 * Groups Datum1 and Datum2, WeekNr, the FiliaalKlant flag with a FiliaalId, Splitsing, a KlantIds
 * list and LangCode into one object; no property checks that the dates and week number agree.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class GetUrenBrievenCriteria {
        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
        public Int32 WeekNr { get; set; }
        public Boolean FiliaalKlant { get; set; }
        public Int32 FiliaalId { get; set; }
        public Int32 Splitsing { get; set; }
        public List<Int32> KlantIds { get; set; }
        public String LangCode { get; set; }
    }

}
