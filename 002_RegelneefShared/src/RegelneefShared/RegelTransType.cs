/*
 * Lists transfer kinds, imports 0 to 3 and exports 4 and 5, with aliases.
 */
namespace RegelneefShared
{
    public enum RegelTransType
    {
        /// <summary>
        /// Leading zeros are plain decimal in C#, so 00 is 0 and 05 is 5.
        /// </summary>
        FpImportUitzendkracht = 00,
        FpImportDebiteur = 01,
        FpImportUitzending = 02,
        FpImportWerkbrief = 03,
        FpExportUitzendkracht_161v2 = 04,
        FpExportDebiteur_163v3 = 05,
        /// <summary>
        /// Each alias shares a value with a member above.
        /// </summary>
        AangelevereKlantenBestand = FpImportDebiteur, UrenFreepack = FpImportUitzending, FreepackDeclaratie = FpImportWerkbrief, Freepack11 = FpExportUitzendkracht_161v2,
    }

}
