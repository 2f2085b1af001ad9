/*
 * Maps feature names to single-character strings, thirty in all, running through the uppercase
 * letters A to Z and then lowercase a to d, so every value is distinct and callers can use the
 * field name instead of the literal letter.
 */
namespace RegelneefShared
{
    public static class DallanoFontIcons
    {

        /// <summary>
        /// Values are static readonly rather than const, so callers read them at run time and a
        /// changed letter takes effect without recompiling those callers.
        /// </summary>
        public static readonly string UZK = "A";
        public static readonly string KLANT = "B";

        public static readonly string AANVRAAG = "C";
        public static readonly string VOORSTEL = "D";
        public static readonly string UITLEEN = "E";

        public static readonly string PLANLIJSTUZK = "F";
        public static readonly string PLANBORDUZK = "G";

        public static readonly string AUTO = "H";
        public static readonly string PLANLIJSTAUTO = "I";
        public static readonly string PLANBORDAUTO = "J";


        public static readonly string ACCOM = "K";
        public static readonly string PLANLIJSTACCOM = "L";
        public static readonly string PLANBORDACCOM = "M";

        public static readonly string BRUIKLEEN = "N";
        public static readonly string PLANLIJSTBRUIKLEEN = "O";
        public static readonly string PLANLIJSTABSENTIE = "P";

        public static readonly string CONTACTEN = "Q";

        public static readonly string ACTIE = "R";
        public static readonly string ACTIELIJST = "S";



        public static readonly string SIGNALERING = "T";
        public static readonly string ONDERTEKENING = "U";

        public static readonly string SMS = "V";
        public static readonly string SCANVERDELER = "W";

        public static readonly string THEMA = "X";
        public static readonly string SCREENSHOT = "Y";
        public static readonly string STATISTIEK = "Z";
        /// <summary>
        /// Lowercase letters continue after Z, and comparisons are case-sensitive, so INSTELLINGEN
        /// "a" and UZK "A" never match each other.
        /// </summary>
        public static readonly string INSTELLINGEN = "a";
        public static readonly string SCANMAN = "b";
        public static readonly string BEMIDDEL = "c";
        public static readonly string IMPORTUZK = "d";
    }
}
