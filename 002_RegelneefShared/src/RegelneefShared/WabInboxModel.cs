/*
 * Carries one inbox row that combines contact fields, such as name and phone number, with message
 * text, sender, document name and delivery timestamps. It adds a computed sendstate string derived
 * from those timestamps.
 */
using System;

namespace RegelneefShared
{
    /// <summary>
    /// in inbox weergeven
    /// </summary>
    public class WabInboxModel
    {
        public int wc_id { get; set; }
        public string wc_name { get; set; }
        public string wc_phoneNr { get; set; }
        public int wm_id { get; set; }
        public string wm_text { get; set; }
        public string us_naamSender { get; set; }
        public string wm_docfilename { get; set; }
        public DateTime wm_basedate { get; set; }
        public DateTime? wm_received { get; set; }
        public DateTime? wm_created { get; set; }
        public DateTime? wm_sent { get; set; }
        public DateTime? wm_delivered { get; set; }
        public DateTime? wm_read { get; set; }

        public string sendstate
        {
            get
            {
                // sendstate is recomputed on every read: wm_read is checked first, then
                // wm_delivered, then wm_created, and the first non-null one wins. For example,
                // with read and delivered both set the result is "sendstate_read". wm_sent and
                // wm_received are not consulted, and with none of the three set the result is
                // empty.
                var rt = "";
                if (wm_read != null)
                    rt = "sendstate_read";
                else if (wm_delivered != null)
                    rt = "sendstate_delivered";
                else if (wm_created != null)
                    rt = "sendstate_created";
                return rt;
            }
        }

    }
}
