/*
 * Carries a document type string plus six optional ids; each id is nullable, so a caller can leave
 * the links it does not use unset.
 */
namespace RegelneefShared
{
    public class DocTypeInfo
    {
        public string DocType { get; set; }
        public int? uzkId { get; set; }
        public int? plaatsingId { get; set; }
        public int? uzkCertiId { get; set; }
        public int? uitleenId { get; set; }
        public int? bemiddelId { get; set; }
        public int? autoSchadeId { get; set; }
    }
}
