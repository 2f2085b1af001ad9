/*
 * Carries one hours line for a layout; note that the percentage is held as a string, not a number.
 */
namespace RegelneefShared
{
    public class WerkbriefLayoutUrenModel
    {
        public int uren_pw_id { get; set; }
        public string uren_soort { get; set; }
        public string uren_oms { get; set; }
        public decimal uren_totaal { get; set; }
        public string uren_percentage { get; set; }
    }
}
