/*
 * Lists message severity, Error 1 and Warning 2.
 */
namespace RegelneefShared
{
    /// <summary>
    /// No 0 member, so a default MsgLevel has no name.
    /// </summary>
    public enum MsgLevel
    {
        Error = 1,
        Warning = 2,
    }

}
