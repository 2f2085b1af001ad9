/*
 * A contact carrier with no constructor. PhoneNrAndName returns wc_phoneNr alone when wc_name
 * passes the IsNullOrWhiteSpace check; otherwise it returns the number and the name in brackets,
 * so "123" and "Desk" give "123 (Desk)".
 */
using SoltaZa;

namespace RegelneefShared
{
    public class WabContactModel
    {
        public int wc_id { get; set; }
        public string wc_name { get; set; }
        public string wc_phoneId { get; set; }
        public string wc_phoneNr { get; set; }

        public string PhoneNrAndName 
        { 
            get {
                if (wc_name.IsNullOrWhiteSpace())
                    return wc_phoneNr;
                else
                    return wc_phoneNr + " (" + wc_name + ")";
            }
        }
    }
}
