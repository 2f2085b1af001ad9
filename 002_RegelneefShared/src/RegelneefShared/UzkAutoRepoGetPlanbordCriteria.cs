/*
 * Holds one date, a FiliaalIds list, three plain flags and LangCode; it matches
 * UzkAccomRepoGetPlanbordCriteria except for FiliaalAuto.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class UzkAutoRepoGetPlanbordCriteria {
        public DateTime Datum1 { get; set; }
        public IList<Int32> FiliaalIds { get; set; }
        public Boolean FiliaalAuto { get; set; }
        public Boolean InclSlapend { get; set; }
        public Boolean ExclLeeg { get; set; }
        public String LangCode { get; set; }
    }

}
