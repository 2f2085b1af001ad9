/*
 * Carries one detail row as a flat bag of public auto-properties with no logic: integer groupId
 * and id, string text fields, and decimal amounts. Nothing here computes or validates a value, so
 * any link between the decimal fields is kept only by the code that fills the object.
 */
namespace RegelneefShared
{
    public class MandagenBemiddelDetailModel
    {
        public int groupId { get; set; }
        public int id { get; set; }
        public string klantnaam { get; set; }
        public string klantplaats { get; set; }
        public string filiaalnaam { get; set; }
        public string bemiddelaar { get; set; }
        public string locatie { get; set; }
        public string ordernummer { get; set; }
        public string uzknaam { get; set; }
        public string uzkbsn { get; set; }
        public decimal uurloonpercentage { get; set; }
        public decimal uurloonbedrag { get; set; }
        public decimal tariefbedrag { get; set; }
        public string tariefomschrijving { get; set; }
        public string urensoort { get; set; }
        public string factnrinkoop { get; set; }
        public string factnrverkoop { get; set; }
        /// <summary>
        /// The seven day fields, ma through zo, are separate decimals, and uren_week is stored on
        /// its own rather than summed from them in this class.
        /// </summary>
        public decimal uren_ma { get; set; }
        public decimal uren_di { get; set; }
        public decimal uren_wo { get; set; }
        public decimal uren_do { get; set; }
        public decimal uren_vr { get; set; }
        public decimal uren_za { get; set; }
        public decimal uren_zo { get; set; }
        public decimal uren_week { get; set; }
        public decimal fee { get; set; }
        public decimal fee_totaal { get; set; }
    }
}
