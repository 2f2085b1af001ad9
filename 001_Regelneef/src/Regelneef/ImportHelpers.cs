/*
 * Extension that reads "J" or "Y", in any case, as true; null, empty and every other string, such
 * as "Yes", give false.
 */
namespace Regelneef
{
    public static class ImportHelpers
    {
        public static bool StringToBool (this string str)
        {
            bool bResult = false;

            if (str != null)
                bResult = str.Equals("J", System.StringComparison.OrdinalIgnoreCase) || str.Equals("Y", System.StringComparison.OrdinalIgnoreCase);

            return bResult;
        }
    }
}
