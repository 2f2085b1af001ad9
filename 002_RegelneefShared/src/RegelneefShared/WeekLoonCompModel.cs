/*
 * Plain record of int ids, six decimals and one string. It has no constructor, no logic and no
 * notification, so wc_eenheidoms starts null and every number starts at 0.
 */
namespace RegelneefShared
{
    public class WeekLoonCompModel
    {
        public int wc_id { get; set; }
        public int wc_pw_id { get; set; }
        public int wc_pc_id { get; set; }
        public decimal wc_aantal { get; set; }
        public decimal wc_bedrag { get; set; }
        public decimal wc_facttotaal { get; set; }
        public decimal wc_loonbedrag { get; set; }
        public decimal wc_factbedrag { get; set; }
        public string wc_eenheidoms { get; set; }
        public int wc_lp_id { get; set; }
        public decimal wc_aantalauto { get; set; }
        public int wc_lc_id { get; set; }
    }
}
