/*
 * Flat data record for one action summary row, made of settable auto-properties plus the computed
 * gereedstring, which turns the gereed flag into display text from SoltaZaStrings.
 */
using System;

using SoltaZa;

namespace RegelneefShared
{
    public class ActieSummaryModel
    {
        public int ac_id { get; set; }
        public string actietype { get; set; }
        public int actietypeid { get; set; }
        public int objectid { get; set; }
        public int contactid { get; set; }
        public int actieid { get; set; }
        public string naam { get; set; }
        public string plaats { get; set; }
        public bool gereed { get; set; }


        /// <summary>
        /// This property is read-only and has no backing field, so it is recomputed on every read
        /// and always follows gereed.
        /// </summary>
        public string gereedstring
        {
            get
            {
                // False yields SoltaZaStrings.Nee and true yields SoltaZaStrings.Ja; nothing else
                // decides the result.
                if (!gereed) {
                    return SoltaZaStrings.Nee;
                } else {
                    return SoltaZaStrings.Ja;
                }
            }
        }

        public string memo { get; set; }
        public int us_idactie { get; set; }
        public string us_naam { get; set; }
        public string us_naamcreate { get; set; }
        public DateTime datum { get; set; }
        public int actiestatus { get; set; }
        public string uzkfuncties { get; set; }
        public string klantnaam { get; set; }

        public string actiecat { get; set; }
        public int actiecatforecolor { get; set; }
    }
}
