/*
 * A plain pair of strings with no change notification.
 */
namespace RegelneefShared {
    public class AutoPlannerKlantInfoModel {
        public string kl_naam { get; set; }
        public string av_oms { get; set; }
    }
}
