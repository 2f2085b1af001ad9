/*
 * A plain data holder without notification, where au_id is nullable and may be absent.
 */
namespace RegelneefShared {
    public class AutoPlannerPlaatsingModel {
        public int pl_id { get; set; }
        public int pl_uk_id { get; set; }
        public string uzknaam { get; set; }
        public string uzkadres { get; set; }
        public string rijbewijs { get; set; }
        public string auto { get; set; }
        public int? au_id { get; set; }
    }
}
