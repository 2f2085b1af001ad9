/*
 * Two string constants; being const, their values are compiled into calling code.
 */
namespace RegelneefShared
{
    public class RcPushActionConst
    {
        public const string Action_a = "action_a";
        public const string Action_b = "action_b";
    }
}
