/*
 * Describes one message notification: a message id, a phone number and an action.
 */
using System;

namespace RegelneefShared
{
    public class WabMessageNotification
    {
        public string MessageId { get; set; }
        public string PhoneNr { get; set; }
        public WabMessageNotificationAction Action { get; set; }
    }
}
