/*
 * Plain id-and-name record without change notification or attributes.
 */
namespace RegelneefShared
{
    public class BrancheOrgModel
    {
        public int bo_id { get; set; }
        public string bo_naam { get; set; }
    }
}
