/*
 * Lists message sender kinds with explicit values.
 */
namespace RegelneefShared
{
    public enum MessageSenderEnum
    {
        Bureau = 1,
        RcUzk = 2,
        /// <summary>
        /// System is 25, not 3, so sender values are not contiguous; Dallano is an alias equal to
        /// RcUzk (2).
        /// </summary>
        System = 25,
        Dallano = RcUzk
    }

}
