/*
 * Holds one schema row and builds a combined display text from its name and info.
 */
namespace RegelneefShared
{
    public class PlaatsingSchemaModel
    {
        public int ps_dagen_aan { get; set; }
        public int ps_dagen_uit { get; set; }
        public int ps_id { get; set; }
        public string ps_info { get; set; }
        public string ps_naam { get; set; }

        public string naamEnInfo
        {
            get
            {
                // For example, ps_naam "A" and ps_info "B" give "A   (B)"; a null part
                // concatenates as empty text, so a null ps_info gives "A   ()".
                return ps_naam + "   (" + ps_info + ")";
            }
        }
    }
}
