using System;

namespace SoltaZa
{
    /// <summary>
    /// Returns true only for keyValue in 48–57 or 96–105, both ranges inclusive; every other int,
    /// including negatives, returns false.
    /// </summary>
    public static class KeyUtils
    {
        public static bool IsNumericKeyValue(int keyValue)
        {
            return ((keyValue >= 48 && keyValue <= 57) || (keyValue >= 96 && keyValue <= 105));
        }
    }

    // Deze namen conventie mogen alleen worden gebruikt voor personen. Dus niet voor Place's, organisaties etc
    public static class NameUtils
    {
        // Maakt van achternaam, voorletters en tussenvoegsel het resultaat: "achternaam, voorletters tussenvoegsel".
        public static string NaamInit(string achterNaam, string voorLetters, string tussen)
        {
            // Null parts count as empty and all parts are trimmed, so three nulls give an empty
            // string.
            achterNaam = (achterNaam ?? String.Empty).Trim();
            voorLetters = (voorLetters ?? String.Empty).Trim();
            tussen = (tussen ?? String.Empty).Trim();

            string res = achterNaam;
            if (voorLetters.Length > 0)
            {
                res = res + ", " + voorLetters;
            }
            // The tussenvoegsel is appended even without voorletters, e.g. ("Smit", "", "van")
            // gives "Smit van", while ("Smit", "J.", "van") gives "Smit, J. van".
            if (tussen.Length > 0)
            {
                res = res + " " + tussen;
            }

            return (res);
        }

    }
}
