/*
 * A single settable int with no logic; UserMfaReset is 0 on a new instance.
 */
namespace RegelneefShared
{
    public class VirtualLogField
    {
        public int UserMfaReset { get; set; }
    }
}
