/*
 * Lists the two turnover kinds for weekly statistics, with aliases.
 */
namespace RegelneefShared
{
    public enum StatOmzetPerWeekType
    {
        /// <summary>
        /// Gecalculeerd is 0, so an unset value means Gecalculeerd.
        /// </summary>
        Gecalculeerd = 0,
        Gefactureerd = 1,
        Calc_Omzet = Gecalculeerd, Fact_Omzet = Gefactureerd
    }

}
