/*
 * Plain data record for a percentage group with a display order and two nullable integer
 * references.
 */
namespace RegelneefShared
{
    public class UitleenPercGroepModel
    {
        public int pg_id { get; set; }
        public string pg_oms { get; set; }
        public int pg_order { get; set; }
        /// <summary>
        /// These two references may be null, and ToKlantTarieven turns null into 0.
        /// </summary>
        public int? pg_ui_id { get; set; }
        public int? pg_ut_id { get; set; }

        public UitleenPercGroepModel()
        {
        }
    }
}
