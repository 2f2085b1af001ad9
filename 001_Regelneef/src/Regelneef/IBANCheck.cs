using System.Linq;
using System.Numerics;

namespace Regelneef
{
    /// <summary>
    /// Checks an IBAN (ISO 13616): spaces are ignored and letters may be lower case; the number
    /// is valid when it is 15 to 34 letters and digits, starts with a country code and two check
    /// digits, and the mod-97 check of the rearranged number gives 1.
    /// </summary>
    public class IBANCheck
    {
        private readonly string iban;

        public IBANCheck(string iban)
        {
            this.iban = (iban ?? "").Replace(" ", "").ToUpperInvariant();
        }

        public bool ISIBAN()
        {
            if (iban.Length < 15 || iban.Length > 34 || !iban.All(char.IsLetterOrDigit)
                || !char.IsLetter(iban[0]) || !char.IsLetter(iban[1]) || !char.IsDigit(iban[2]) || !char.IsDigit(iban[3]))
                return false;
            // The first four characters move to the end and each letter becomes two digits (A = 10 ... Z = 35).
            string digits = string.Concat((iban.Substring(4) + iban.Substring(0, 4)).Select(c => char.IsLetter(c) ? (c - 'A' + 10).ToString() : c.ToString()));
            return BigInteger.Parse(digits) % 97 == 1;
        }
    }
}
