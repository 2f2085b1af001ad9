/*
 * Holds one row of values in public auto-properties with no logic of its own, so callers fill and
 * read each member directly. Unlike AutoModel, it sends no change notifications and its strings
 * start as null.
 */
using System;

namespace RegelneefShared
{
    public class AutoMetGebruikModel
    {
        public int au_id { get; set; }
        public string au_kenteken { get; set; }
        public string au_type { get; set; }
        public string au_leasemij { get; set; }
        public decimal au_tarief { get; set; }
        public int au_at_id { get; set; }
        public int au_av_id { get; set; }
        public string av_naam { get; set; }
        public string au_autonr { get; set; }
        public int au_capaciteit { get; set; }
        /// <summary>
        /// bezetting and vrij have no counterpart in AutoModel, and nothing here ties them to
        /// au_capaciteit, so whoever fills the object keeps them consistent.
        /// </summary>
        public int bezetting { get; set; }
        public int vrij { get; set; }
        /// <summary>
        /// slapend and getaxeerd are strings here but bools in AutoModel, so copying between the
        /// two classes needs a conversion.
        /// </summary>
        public string slapend { get; set; }
        public string au_kleur { get; set; }
        public string au_opm { get; set; }
        public string au_brandstof { get; set; }
        public string at_oms { get; set; }
        public DateTime? au_leasestart { get; set; }
        public DateTime? au_leaseeind { get; set; }
        public DateTime? au_apkdat { get; set; }
        public DateTime? au_onderhouddat { get; set; }
        public int au_onderhoudstand { get; set; }
        public string au_tankpas { get; set; }
        public string fi_naam { get; set; }
        public string af_code { get; set; }
        public int au_bijtelling { get; set; }
        public decimal au_fiscalewaarde { get; set; }
        public int au_acties { get; set; }
        public string au_sleutelLocatie { get; set; }
        public string getaxeerd { get; set; }
        public int au_kmstand { get; set; }
        public DateTime? au_kmstanddat { get; set; }

        /// <summary>
        /// The constructor leaves every member at its default: strings and DateTime? values null,
        /// and numbers zero.
        /// </summary>
        public AutoMetGebruikModel()
        {

        }
    }
}
