/*
 * Plain caller record without change notification, plus four string constants.
 */
namespace RegelneefShared
{
    public class CallerInfoModel
    {
        public string onderdeel { get; set; }
        public int id { get; set; }
        public string naam { get; set; }
        public string bedrijfsnaam { get; set; }
        public string nummer { get; set; }
    }

    /// <summary>
    /// Because these are const, their strings are copied into calling code at compile time.
    /// </summary>
    public class CallerInfoOnderdeel
    {
        public const string UZK = "UZK";
        public const string KLANT = "KLANT";
        public const string ACCOM = "ACCOM";
        public const string UITLEEN = "UITLEEN";
    }
}
