/*
 * Holds one template component: id, component type string and owning template id.
 */
namespace RegelneefShared
{
    public class WabTemplateCompModel
    {
        public int tc_id { get; set; }
        /// <summary>
        /// HEADER,BODY,FOOTER,BUTTONS
        /// </summary>
        public string tc_type { get; set; }
        public int tc_wt_id { get; set; }

    }
}
