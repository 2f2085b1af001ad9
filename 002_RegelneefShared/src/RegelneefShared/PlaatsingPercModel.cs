/*
 * Flat data holder for one row that combines pp_-prefixed columns with ut_-prefixed columns, with
 * no behaviour beyond the constructor. The constructor starts pp_oms as an empty string, while
 * ut_oms starts null.
 */
namespace RegelneefShared
{
    public class PlaatsingPercModel
    {
        public int pp_id { get; set; }
        public int pp_pl_id { get; set; }
        public int pp_ut_id { get; set; }
        public decimal pp_uurloonperc { get; set; }
        public decimal pp_uurloon { get; set; }
        public decimal pp_tariefperc { get; set; }
        public decimal pp_tarief { get; set; }
        // additionele omschrijving
        public string pp_oms { get; set; }
        public short pp_order { get; set; }

        public int ut_id { get; set; }
        public string ut_oms { get; set; }
        public int ut_ug_id { get; set; }

        public PlaatsingPercModel()
        {
            pp_oms = "";
        }
    }
}
