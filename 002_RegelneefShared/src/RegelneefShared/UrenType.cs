/*
 * Lists hour kinds from 1 to 9, with aliases.
 */
namespace RegelneefShared
{
    public enum UrenType
    {
        NormaleUren = 1,
        OverUren = 2,
        ToeslagUren = 3,
        VakantieDagen = 4,
        FeestDagen = 5,
        KortVerzuim = 6,
        TijdVoorTijd = 7,
        DoorbetaaldeUren = 8,
        ZiekteUren = 9,
        /// <summary>
        /// Aliases differ from the main names only in spelling, e.g. Overuren and OverUren are both
        /// 2.
        /// </summary>
        Normale = NormaleUren, Overuren = OverUren, Toeslaguren = ToeslagUren
    }

}
