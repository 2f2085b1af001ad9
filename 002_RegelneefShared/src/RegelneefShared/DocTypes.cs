/*
 * Lists string codes for the same twelve names as DocTypeIds. Each value equals its constant's
 * name, so a type can be written as text under the same name that DocTypeIds uses for its number.
 */
namespace RegelneefShared
{
    public class DocTypes
    {
        public const string UZK_ID = "UZK_ID";
        public const string UZK_RBW = "UZK_RBW";
        public const string UZK_FOTO = "UZK_FOTO";
        public const string UZK_VERBLIJF = "UZK_VERBLIJF";
        public const string UZK_BANK = "UZK_BANK";
        public const string UZKCERTI_CERT = "UZKCERTI_CERT";
        public const string PLAATSING_ALG = "PLAATSING_ALG";
        public const string UITLEEN_BTW = "UITLEEN_BTW";
        public const string UITLEEN_KVK = "UITLEEN_KVK";
        public const string BEMIDDEL_BTW = "BEMIDDEL_BTW";
        public const string BEMIDDEL_KVK = "BEMIDDEL_KVK";
        public const string AUTOSCHADE_ALG = "AUTOSCHADE_ALG";
    }
}
