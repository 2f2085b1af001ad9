/*
 * Carries one pay-component line for a layout: id, code, description, period text, quantity,
 * amount and total amount. The total is a plain property and is not calculated from quantity and
 * amount in this class.
 */
namespace RegelneefShared
{
    public class WerkbriefLayoutLoonCompModel
    {
        public int looncomp_pw_id { get; set; }
        public string looncomp_code { get; set; }
        public string looncomp_omschrijving { get; set; }
        public string looncomp_per { get; set; }
        public decimal looncomp_aantal { get; set; }
        public decimal looncomp_loonbedrag { get; set; }
        public decimal looncomp_loonbedragtotaal { get; set; }
    }
}
