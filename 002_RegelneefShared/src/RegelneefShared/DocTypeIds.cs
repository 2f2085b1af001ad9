/*
 * Gives an integer id for each document type name in DocTypes. The values are not in declaration
 * order; for example UZKCERTI_CERT is 7 and PLAATSING_ALG is 5. No constant uses 4 or 6.
 */
namespace RegelneefShared
{
    public class DocTypeIds
    {
        public const int UZK_ID = 1;
        public const int UZK_RBW = 2;
        public const int UZK_FOTO = 3;
        public const int UZK_VERBLIJF = 10;
        public const int UZK_BANK = 11;
        public const int UZKCERTI_CERT = 7;
        public const int PLAATSING_ALG = 5;
        public const int UITLEEN_BTW = 8;
        public const int UITLEEN_KVK = 9;
        public const int BEMIDDEL_BTW = 13;
        public const int BEMIDDEL_KVK = 14;
        public const int AUTOSCHADE_ALG = 12;
    }
}
