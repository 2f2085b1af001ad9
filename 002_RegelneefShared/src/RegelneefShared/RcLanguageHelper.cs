/*
 * Maps a language code to a numeric id by its first two characters: "nl" gives 1, "en" gives 2,
 * "pl" gives 3, and anything else gives defaultId.
 */
using SoltaZa;


namespace RegelneefShared
{
    public static class RcLanguageHelper
    {
        public static int GetIdFromLanguageCode(string code, int defaultId)
        {
            int id = defaultId;
            // The == comparison is ordinal and case-sensitive, so "en-US" gives 2 but "EN-us"
            // falls through to defaultId.
            if (code.Left(2) == "nl")
            {
                id = 1;
            }
            else if (code.Left(2) == "en")
            {
                id = 2;
            }
            else if (code.Left(2) == "pl")
            {
                id = 3;
            }

            return id;
        }
    }
}
