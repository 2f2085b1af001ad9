/*
 * Lists message types in two bands: content types 1 to 4 and connection events from 100 upward.
 */
namespace RegelneefShared
{
    public enum MessageTypeEnum
    {
        Text = 1,
        File = 2,
        Url = 3,
        DallanoOpmerk = 4,
        Standard = Text,

        /// <summary>
        /// Event values step by 10 per event kind, with 100 and 101, 110 and 111, then 120; the
        /// aliases on the last line reuse these values.
        /// </summary>
        Invited = 100,
        InviteCancelled = 101,
        Connected = 110,
        ConnectedById = 111,
        Disconnected = 120,
        InviteSent = Invited, InviteCanceled = InviteCancelled, InviteAccepted = Connected, ManualConnect = ConnectedById, ConnectionDeleted = Disconnected
    }

}
