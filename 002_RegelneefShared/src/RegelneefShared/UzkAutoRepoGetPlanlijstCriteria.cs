/*
 * Holds Datum1, Datum2 and DatumOverig together with FiliaalIds and AutoIds lists, an
 * InclMeerijders flag, an AutoVerhuurId and LangCode.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared {
    public class UzkAutoRepoGetPlanlijstCriteria {
        public DateTime Datum1 { get; set; }
        public DateTime Datum2 { get; set; }
        public DateTime DatumOverig { get; set; }
        public IList<Int32> FiliaalIds { get; set; }
        public IList<Int32> AutoIds { get; set; }
        public Boolean InclMeerijders { get; set; }
        /// <summary>
        /// A plain Int32, so an unset AutoVerhuurId reads 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        public Int32 AutoVerhuurId { get; set; }
        public String LangCode { get; set; }
    }

}
