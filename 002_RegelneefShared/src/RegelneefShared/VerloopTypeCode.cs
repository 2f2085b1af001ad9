/*
 * Holds string codes as const fields whose values spell their own identifiers; for example,
 * AUTO_APK holds "AUTO_APK". Const values are copied into calling assemblies at compile time, so
 * changing one requires rebuilding every assembly that uses it.
 */
namespace RegelneefShared
{
    public class VerloopTypeCode
    {
        /// <summary>
        /// Nothing in this class lists the codes or checks a value against them. To add a code,
        /// declare another const in the same name-equals-value style.
        /// </summary>
        public const string FASE_EIND = "FASE_EIND";
        public const string UZKGOED_EIND = "UZKGOED_EIND";
        public const string INACTIEF_BEWAAR_A = "INACTIEF_BEWAAR_A";
        public const string INACTIEF_BEWAAR_B = "INACTIEF_BEWAAR_B";
        public const string INACTIEF_BEWAAR_C = "INACTIEF_BEWAAR_C";
        public const string WERKWEKEN_52 = "WERKWEKEN_52";
        public const string ABSENT_START = "ABSENT_START";
        public const string ABSENT_EIND = "ABSENT_EIND";
        public const string CERT_KLANT = "CERT_KLANT";
        public const string CERT_UITLEEN = "CERT_UITLEEN";
        public const string UITLEEN_KVK = "UITLEEN_KVK";
        public const string BEMIDDEL_KVK = "BEMIDDEL_KVK";
        public const string CONTRACT_EIND = "CONTRACT_EIND";
        public const string CHECKDATE_UZK = "CHECKDATE_UZK";
        public const string CHECKDATE_AUTO = "CHECKDATE_AUTO";
        public const string CHECKDATE_ACCOM = "CHECKDATE_ACCOM";
        public const string GOED_GELDIG = "GOED_GELDIG";
        public const string AUTO_ONDERHOUD_DAT = "AUTO_ONDERHOUD_DAT";
        public const string AUTO_ONDERHOUD_KM = "AUTO_ONDERHOUD_KM";
        public const string AUTO_APK = "AUTO_APK";
        public const string ACCOMHUUR_OPZEG = "ACCOMHUUR_OPZEG";
        public const string INSCHRIJF_BEWAAR = "INSCHRIJF_BEWAAR";
        public const string CAO = "CAO";
        public const string VERBLIJFVERG = "VERBLIJFVERG";
        public const string VERJAARDAG = "VERJAARDAG";
        public const string PASPOORT = "PASPOORT";
        public const string RIJBEWIJS = "RIJBEWIJS";
    }
}
