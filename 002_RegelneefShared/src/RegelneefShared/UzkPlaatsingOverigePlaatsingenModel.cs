/*
 * A flat carrier whose constructor sets its three strings to "", so they can be read without null
 * checks until null is assigned. dt_datum stays null until it is set.
 */
using System;


namespace RegelneefShared
{
    public class UzkPlaatsingOverigePlaatsingenModel
    {
        public UzkPlaatsingOverigePlaatsingenModel()
        {
            kl_naam = "";
            av_oms = "";
            pd_tijden = "";
        }

        public int pl_id { get; set; }
        public string kl_naam { get; set; }
        public string av_oms { get; set; }
        public string pd_tijden { get; set; }
        public DateTime? dt_datum { get; set; }
    }
}
