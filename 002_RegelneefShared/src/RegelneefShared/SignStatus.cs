/*
 * Lists sign request states with explicit values from 1 to 12.
 */
namespace RegelneefShared
{
    public enum SignStatus
    {
        Aangemaakt = 1,
        /// <summary>
        /// Value 2 has no member, so states cannot be walked as an unbroken range.
        /// </summary>
        EmailsVerzonden = 3,
        Bekeken = 4,
        Getekend = 5,
        Nieuw = 6,
        Afgewezen = 7,
        Converterengestart = 8,
        Unknown = 9,
        Geannuleerd = 10,
        Conversieprobleem = 11,
        Verzendprobleem = 12
    }
}
