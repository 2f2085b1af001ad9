/*
 * Lists lower-case table names as constants, so code can name a table through a constant instead
 * of literal text.
 */
namespace RegelneefShared
{
    public class TableNames
    {
        public const string Aanvraag = "aanvraag";
        public const string Accom = "accom";
        public const string Auto = "auto";
        public const string Bemiddel = "bemiddel";
        public const string Klant = "klant";
        public const string KlantContact = "klantcontact";
        public const string KlantPersoon = "klantpersoon";
        public const string Plaatsing = "plaatsing";
        public const string User = "user";
        public const string UserLevel = "userlevel";
        /// <summary>
        /// Uzk holds the same text that TableHelper.TableIdToTableName returns for id 1, so the two
        /// must be changed together.
        /// </summary>
        public const string Uzk = "uzk";
        /// <summary>
        /// The Uzk names that follow are the base name with a suffix appended directly, with no
        /// separator.
        /// </summary>
        public const string UzkAbsent = "uzkabsent";
        public const string UzkAccom = "uzkaccom";
        public const string UzkAuto = "uzkauto";
        public const string UzkCerti = "uzkcerti";
        public const string UzkGoed = "uzkgoed";
        public const string UzkOpmerk = "uzkopmerk";
    }
}
