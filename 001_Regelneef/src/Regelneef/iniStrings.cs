/*
 * Collects fixed INI label and value text, so code that names a setting shares one spelling for
 * it.
 */
namespace Regelneef
{
    //**
    // * These are the available ini Root labels under the [Settings] Tag
    // */
    public class IniStrings
    {
        public const string Settings = "Settings";
        public const string ClientCode = "Clientcode";
        public const string ClientCodeReadonly = "ClientcodeReadonly";
        public const string Language = "Language";
        public const string HotMessageTestLocation = "HotMessageTestLocation";
        public const string ServiceUrl = "ServiceUrl";
        /// <summary>
        /// Unlike the label names around them, these two hold short language codes; in every
        /// constant the quoted text, not the identifier, is what must match, so ClientCode is
        /// "Clientcode".
        /// </summary>
        public const string languageTag_Nederlands = "NL";
        public const string languageTag_Engels = "EN";
        public const string UpdateRunningSince = "UpdateRunningSince";
        public const string CheckDrive = "CheckDrive";
        public const string BackGroundTopRightInfo = "BackGroundTopRightInfo";
    }
}
