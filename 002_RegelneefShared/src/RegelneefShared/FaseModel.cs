/*
 * Holds one fa_ row: id, code, code field, fa_maxweken as an int, and a bo_ id with its bo_naam.
 */
namespace RegelneefShared
{
    public class FaseModel
    {
        public int fa_id { get; set; }
        public string fa_code { get; set; }
        public string fa_codefield { get; set; }
        public int fa_maxweken { get; set; }
        public int fa_bo_id { get; set; }
        public string bo_naam { get; set; }
    }
}
