/*
 * Holds UNB_-prefixed field-name strings; two are assignable statics, two are compile-time
 * constants.
 */
namespace RegelneefShared
{
    public static class UnboundRepField
    {
        public static string Unb_Prefix = "UNB_";
        public static string UzkKenmerk = "UNB_UZKKENMERK";
        public const string Opmerkingen = "UNB_OPMERKINGEN";
        public const string Dagenlijst = "UNB_DAGENLIJST";
    }
}
