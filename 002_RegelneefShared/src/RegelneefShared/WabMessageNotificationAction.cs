/*
 * Lists Wab message notification actions, 0 and 1, with aliases.
 */
namespace RegelneefShared
{
    public enum WabMessageNotificationAction
    {
        NewMessage = 0,
        MessageStatusChanged,
        /// <summary>
        /// Updated and ExistingMessage both equal MessageStatusChanged (1).
        /// </summary>
        Created = NewMessage, Updated = MessageStatusChanged, ExistingMessage = MessageStatusChanged
    }

}
