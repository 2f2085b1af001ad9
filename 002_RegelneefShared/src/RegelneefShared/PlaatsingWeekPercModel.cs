/*
 * Flat holder for a pp_ row keyed by pp_pw_id. Unlike PlaatsingPercModel it has no constructor, so
 * pp_oms starts null rather than empty, and it carries no ut_ columns or pp_order.
 */
namespace RegelneefShared
{
    public class PlaatsingWeekPercModel
    {

        public int pp_id { get; set; }
        public int pp_pw_id { get; set; }
        public int pp_ut_id { get; set; }
        public decimal pp_uurloonperc { get; set; }
        public decimal pp_uurloon { get; set; }
        public decimal pp_tariefperc { get; set; }
        public decimal pp_tarief { get; set; }
        // additionele omschrijving
        public string pp_oms { get; set; }
        public int pp_plaatsingpercbron { get; set; }
    }
}
