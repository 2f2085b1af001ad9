/*
 * Lists table kinds 1 to 7 and many alias names for them.
 */
namespace RegelneefShared
{
    public enum Tables
    {
        /// <summary>
        /// No member is 0, so a default Tables value has no name.
        /// </summary>
        Uzk = 1,
        Klant = 2,
        Auto = 3,
        Accom = 4,
        Uitleen = 5,
        Bemiddel = 6,
        Goed = 7,
        /// <summary>
        /// Aliases differ from the main names only in case in several places, e.g. AUTO and Auto
        /// are both 3, so a case-insensitive Enum.Parse of "auto" still yields 3.
        /// </summary>
        uzk_aanvr = Uzk, klant = Klant, AUTO = Auto, wagen = Auto, accom = Accom, Accomodation = Accom,
        uitlnr = Uitleen, Lending = Uitleen, bemidd = Bemiddel, Mediation = Bemiddel, goed = Goed
    }
}
