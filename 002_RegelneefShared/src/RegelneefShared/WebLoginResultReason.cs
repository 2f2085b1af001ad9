/*
 * Lists the reasons a web login can fail, values 1 to 3.
 */
namespace RegelneefShared
{
    /// <summary>
    /// No member is 0, so a default value names no reason.
    /// </summary>
    public enum WebLoginResultReason
    {
        AlreadyLoggedin = 1,
        UsercountExceeded = 2,
        LicdateExceeded = 3,
    }

}
