/*
 * Plain record pairing a me_uid and a ub_uid with an RcMessageNotificationAction value.
 */
namespace RegelneefShared
{
    public class RcMessageNotification
    {
        public string me_uid { get; set; }

        public string ub_uid { get; set; }

        public RcMessageNotificationAction Action { get; set; }
    }
}
