/*
 * Lists rc connection states with explicit values, including a negative one.
 */
namespace RegelneefShared
{
    public enum RcStatusEnum
    {
        Invited = 9,
        Connected = 10,
        /// <summary>
        /// NotConnected is -1, not 0, and no member is 0, so default(RcStatusEnum) is distinct from
        /// NotConnected.
        /// </summary>
        NotConnected = -1,
        INVITED = Invited, InvitedFromBureauClosed = Invited, CONNECTED = Connected, RcConnected = Connected, NOTCONNECTED = NotConnected
    }

}
