/*
 * Lists five string codes, each equal to its constant's name. Nothing in this code links them to
 * DocTypes.
 */
namespace RegelneefShared
{
    public class DocTypesUzkExt
    {
        public const string ID = "ID";
        public const string RESIDENCE = "RESIDENCE";
        public const string DRIVER = "DRIVER";
        public const string BANK = "BANK";
        public const string CERT = "CERT";
    }
}
