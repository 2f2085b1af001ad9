/*
 * Pairs an int gs_id with its gs_oms text, with no logic.
 */
namespace RegelneefShared
{
    public class AanvraagGeslachtModel
    {
        public int gs_id { get; set; }
        public string gs_oms { get; set; }
    }
}
