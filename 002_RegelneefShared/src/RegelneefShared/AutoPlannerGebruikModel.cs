/*
 * A plain data holder with no change notification, where ut_start is required but ut_eind may be
 * null.
 */
using System;

namespace RegelneefShared {
    public class AutoPlannerGebruikModel {
        public int ut_id { get; set; }
        public string uzknaam { get; set; }
        public string ar_oms { get; set; }
        public int ut_ar_id { get; set; }
        public string kl_naam { get; set; }
        public string av_oms { get; set; }
        public DateTime ut_start { get; set; }
        public DateTime? ut_eind { get; set; }
        public string uzkadres { get; set; }
    }
}
