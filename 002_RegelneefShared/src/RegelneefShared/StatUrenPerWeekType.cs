/*
 * Lists the two hour kinds for weekly statistics, with aliases.
 */
namespace RegelneefShared
{
    public enum StatUrenPerWeekType
    {
        /// <summary>
        /// Declarabel is 0, so an unset value means Declarabel.
        /// </summary>
        Declarabel = 0,
        Gefactureerd = 1,
        Decl_Uren = Declarabel, Fact_Uren = Gefactureerd
    }

}
