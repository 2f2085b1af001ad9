/*
 * Holds one date, a FiliaalIds list, three plain flags and LangCode; it has the same shape as
 * UzkAutoRepoGetPlanbordCriteria except for FiliaalAccom.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class UzkAccomRepoGetPlanbordCriteria {
        public DateTime Datum1 { get; set; }
        public IList<Int32> FiliaalIds { get; set; }
        public Boolean FiliaalAccom { get; set; }
        public Boolean InclSlapend { get; set; }
        public Boolean ExclLeeg { get; set; }
        public String LangCode { get; set; }
    }

}
