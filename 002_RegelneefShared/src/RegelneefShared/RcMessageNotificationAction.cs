/*
 * Lists rc message notification actions, NewMessage 0 and MessageRead 1, with aliases.
 */
namespace RegelneefShared
{
    public enum RcMessageNotificationAction
    {
        NewMessage = 0,
        MessageRead,
        /// <summary>
        /// INSERT and Nieuw equal NewMessage (0), UPDATE equals MessageRead (1).
        /// </summary>
        Nieuw = NewMessage, INSERT = NewMessage, UPDATE = MessageRead
    }

}
