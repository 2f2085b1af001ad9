/*
 * Gives two push action values, 0 and 1.
 */
namespace RegelneefShared
{
    public enum RcPushAction
    {
        /// <summary>
        /// ActionA is 0, so an unset RcPushAction reads as ActionA.
        /// </summary>
        ActionA = 0,
        ActionB = 1
    }

}
