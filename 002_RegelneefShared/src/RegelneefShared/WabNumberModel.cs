/*
 * Holds one number's identifiers: database id, name, phone id, phone number and an account id.
 */
namespace RegelneefShared
{
    public class WabNumberModel
    {
        public int wn_id { get; set; }
        public string wn_name { get; set; }
        public string wn_phoneId { get; set; }
        public string wn_phoneNr { get; set; }
        public string wn_wabaId { get; set; }
    }
}
