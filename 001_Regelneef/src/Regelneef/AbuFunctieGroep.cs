/*
 * Derives one group number from three values, following the rule in the comment block that the
 * values sit on at most two adjacent levels. ValuesAreValid checks that each value lies in 1..9
 * and that no two differ by more than 1. CalculatedGroep then returns the lowest level that
 * CountGroep finds in at least two of the three values, or -1 when the values are invalid.
 */
using System;

namespace Regelneef
{
    /*  A and B accasionally can be combined with C in different functiegroups. The A and B combination can have different values for the other functions (and the A and B are the same).
     *  Valid configuration:
     *  A B C
     *  1 1 1
     *  1 1 2
     *  2 1 1
     *  2 2 1
     *  2 2 2
     *  ect..
    */

    public class AbuFunctieGroep
    {
        int groepA = 0;
        int groepB = 0;
        int groepC = 0;

        public AbuFunctieGroep(int groepA, int groepB, int groepC)
        {
            this.groepA = groepA;
            this.groepB = groepB;
            this.groepC = groepC;
        }

        /// <summary>
        /// Tries levels 1 to 9 in order and stops at the first held at least twice. Example:
        /// (2,2,1) gives count 1 for level 1, then 2 for level 2, so the result is 2. Valid values
        /// use at most two adjacent levels, so one level always appears twice or more and -1 comes
        /// only from invalid input.
        /// </summary>
        public int CalculatedGroep
        {
            get
            {
                int returnValue = -1;
                if (ValuesAreValid)
                {
                    if (CountGroep(1) >= 2) { returnValue = 1; }
                    else if (CountGroep(2) >= 2) { returnValue = 2; }
                    else if (CountGroep(3) >= 2) { returnValue = 3; }
                    else if (CountGroep(4) >= 2) { returnValue = 4; }
                    else if (CountGroep(5) >= 2) { returnValue = 5; }
                    else if (CountGroep(6) >= 2) { returnValue = 6; }
                    else if (CountGroep(7) >= 2) { returnValue = 7; }
                    else if (CountGroep(8) >= 2) { returnValue = 8; }
                    else if (CountGroep(9) >= 2) { returnValue = 9; }
                }
                return returnValue;
            }
        }

        private int CountGroep(int niveauNummer) 
        {
            int returnValue = 0;
            if(groepA == niveauNummer) returnValue++;
            if (groepB == niveauNummer) returnValue++;
            if (groepC == niveauNummer) returnValue++;
            return returnValue;
        }
 
        public bool ValuesAreValid
        {
            get
            {
                bool returnValue = true;
                if (groepA < 1 || groepA > 9) { returnValue = false; }
                else if (groepB < 1 || groepB > 9) { returnValue = false; }
                else if (groepC < 1 || groepC > 9) { returnValue = false; }
                if (returnValue)
                {
                    // This runs only after all three values pass the range test; (1,2,3) fails on
                    // the A–C pair although each neighbouring pair differs by 1.
                    if (Math.Abs(groepA - groepB) > 1) { returnValue = false; }
                    else if (Math.Abs(groepB - groepC) > 1) { returnValue = false; }
                    else if (Math.Abs(groepA - groepC) > 1) { returnValue = false; }
                }
                return returnValue;
            }
        }
    }
}
