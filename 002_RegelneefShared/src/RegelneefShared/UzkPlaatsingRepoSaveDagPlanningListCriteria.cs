/*
 * Carries a PlaatsingModel list and a PlaatsingDatModel list side by side; nothing here ties their
 * lengths or order together.
 */
using System.Collections.Generic;

namespace RegelneefShared {
    public class UzkPlaatsingRepoSaveDagPlanningListCriteria
    {
        public List<PlaatsingModel> plaatsingList { get; set; }
        public List<PlaatsingDatModel> plaatsingDatList { get; set; }
    }
}
