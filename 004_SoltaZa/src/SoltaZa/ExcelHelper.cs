/*
 * Checks whether a string looks like a spreadsheet cell reference: only letters and digits, a
 * letter first, and at least one letter and one digit.
 */
using System;

namespace SoltaZa
{
    public class ExcelHelper
    {
        public static bool validcell(string inputcell)
        {
            bool success = true;

            // Null is treated as empty, which then fails the count check and returns false.
            if (inputcell == null)
            {
                inputcell = "";
            }
            var lastletter = 0;
            int numcount = 0;
            int lettercount = 0;
            foreach (char c in inputcell)
            {
                if (Char.IsDigit(c))
                {
                    numcount++;
                }
                if(Char.IsLetter(c))
                {
                    lettercount++;
                }
                if (!Char.IsLetterOrDigit(c))
                {
                    success = false;
                    break;
                }
                // lastletter only marks that the first character has been checked.
                if (lastletter == 0)
                {
                    lastletter++;
                    if (!Char.IsLetter(c))
                    {
                        success = false;
                        break;
                    }
                }
            }
            if(success)
            {
                // So "B12" passes while "AB", "12" and "B-1" fail; Char.IsLetter also accepts
                // non-ASCII letters.
                if(numcount<1 || lettercount<1)
                {
                    success = false;
                }
            }
            return success;
        }
    }
}
