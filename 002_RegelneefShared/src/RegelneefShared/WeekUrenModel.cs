/*
 * Plain record of two ints and fourteen decimals with no logic. wu_totaal and the other values are
 * plain stored properties, so setting wu_ma leaves wu_totaal unchanged.
 */
namespace RegelneefShared
{
    public class WeekUrenModel
    {
        public int wu_id { get; set; }
        public int wu_pp_id { get; set; }
        public decimal wu_ma { get; set; }
        public decimal wu_di { get; set; }
        public decimal wu_wo { get; set; }
        public decimal wu_do { get; set; }
        public decimal wu_vr { get; set; }
        public decimal wu_za { get; set; }
        public decimal wu_zo { get; set; }
        public decimal wu_totaal { get; set; }
        public decimal wu_urenfact { get; set; }
        public decimal wu_urenverschil { get; set; }
        public decimal wu_omzetcalc { get; set; }
        public decimal wu_omzetfact { get; set; }
        public decimal wu_omzetverschil { get; set; }
        public decimal wu_loontotaal { get; set; }
    }
}
