/*
 * Lists template button types, None 0 to Url 3, with aliases.
 */
namespace RegelneefShared
{
    public enum WabTemplateButtonType
    {
        None = 0,
        QuickReply = 1,
        PhoneNumber = 2,
        Url = 3,
        /// <summary>
        /// Upper-case aliases such as QUICK_REPLY share values with the mixed-case members.
        /// </summary>
        SnelAntwoord = QuickReply, QUICK_REPLY = QuickReply, BelNummer = PhoneNumber, PHONE_NUMBER = PhoneNumber, OpenWebsite = Url, URL = Url
    }

}
