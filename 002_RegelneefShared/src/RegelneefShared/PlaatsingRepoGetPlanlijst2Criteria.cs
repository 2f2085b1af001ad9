/*
 * Extends PlaatsingRepoGetPlanlijstBaseCriteria with six Include flags and its own LangCode, which
 * the base class lacks.
 */
using System;

namespace RegelneefShared {
    public class PlaatsingRepoGetPlanlijst2Criteria : PlaatsingRepoGetPlanlijstBaseCriteria {
        /// <summary>
        /// Each Include flag is a plain Boolean, so every one is false unless a caller sets it.
        /// </summary>
        public Boolean IncludeAanvraag { get; set; }
        public Boolean IncludeAbsent { get; set; }
        public Boolean IncludeAuto { get; set; }
        public Boolean IncludeAccom { get; set; }
        public Boolean IncludeUitleen { get; set; }
        public Boolean IncludePlaatsingDag { get; set; }
        public String LangCode { get; set; }
    }

}
