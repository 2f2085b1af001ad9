/*
 * Flat property bag with no change notification that holds pc_, lc_ and lp_ fields in one row.
 * Nothing links the copies: pc_lc_id need not equal lc_id, nor pc_loonbedrag equal lc_loonbedrag,
 * unless the code that fills the row makes them match.
 */
namespace RegelneefShared
{
    public class PlaatsingLoonCompModel
    {
        public int pc_id { get; set; }
        public int pc_pl_id { get; set; }
        public int pc_lc_id { get; set; }
        public decimal pc_loonbedrag { get; set; }
        public decimal pc_factbedrag { get; set; }
        public string pc_eenheidoms { get; set; }
        public int pc_lp_id { get; set; }
        public decimal pc_aantalauto { get; set; }

        public int lc_id { get; set; }
        public string lc_code { get; set; }
        public string lc_oms { get; set; }
        public decimal lc_loonbedrag { get; set; }
        public decimal lc_factbedrag { get; set; }
        public string lc_eenheidoms { get; set; }
        public int lc_lp_id { get; set; }
        public bool lc_slapend { get; set; }
        public int lp_id { get; set; }
        public string lp_code { get; set; }
        public string lp_oms { get; set; }
    }
}
