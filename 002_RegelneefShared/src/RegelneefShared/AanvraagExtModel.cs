/*
 * Flat data record for one aanvraag, combining aanvraag_ and av_ fields with a klant block and a
 * few fields with other prefixes such as cs_, br_ and ao_. It has no logic: every member is a
 * settable auto-property, so nothing validates or fills the values. Non-nullable DateTime, int and
 * decimal members default to DateTime.MinValue, 0 and 0m when not set, and a reader cannot tell
 * those defaults apart from real values.
 */
using System;
using SoltaZa;

namespace RegelneefShared
{
    public class AanvraagExtModel
    {
        public int av_id { get; set; }
        public DateTime aanvraag_datum { get; set; }
        public DateTime av_changed { get; set; }
        public string aanvraag_ingevoerddoor { get; set; }
        /// <summary>
        /// aanvraag_datumaanvang always holds a value, while aanvraag_datumeinde is DateTime? and
        /// may be null when there is no end date.
        /// </summary>
        public DateTime aanvraag_datumaanvang { get; set; }
        public DateTime? aanvraag_datumeinde { get; set; }
        public string aanvraag_status { get; set; }
        public int as_forecolor { get; set; }
        public string aanvraag_locatie { get; set; }
        public string aanvraag_functies { get; set; }
        public string aanvraag_certi { get; set; }
        public string aanvraag_talen { get; set; }
        public string aanvraag_geslacht { get; set; }
        public string aanvraag_werktijden { get; set; }
        public string av_vactitel { get; set; }
        public string av_vacoms { get; set; }
        public string av_vaceisen { get; set; }
        public int av_kl_id { get; set; }
        public string av_contactpersoon { get; set; }
        public string av_ordernr { get; set; }
        /// <summary>
        /// av_publish is a string, not a bool, and the class places no limit on what it contains.
        /// </summary>
        public string av_publish { get; set; }
        public string aanvraag_opmerkingen { get; set; }
        #region klant Veld
        public string klant_naam { get; set; }
        public string klant_adres { get; set; }
        public string klant_postcode { get; set; }
        public string klant_plaats { get; set; }
        public string klant_telefoon { get; set; }
        public string klant_fax { get; set; }
        public string klant_email { get; set; }
        public string klant_website { get; set; }
        public string klant_btwnr { get; set; }
        public string klant_kvknr { get; set; }
        public string klant_debiteurnr { get; set; }
        /// <summary>
        /// klant_krediet uses decimal to keep amounts exact.
        /// </summary>
        public decimal klant_krediet { get; set; }
        public string klant_prospect { get; set; }
        public string klant_slapend { get; set; }
        public string klant_filiaal { get; set; }
        public string klant_niveau { get; set; }
        public string klant_relatiebeheerder { get; set; }
        public string klant_branche { get; set; }
        public string klant_klantengroepfin { get; set; }
        public string klant_bestandsmap { get; set; }
        #endregion
        public string cs_oms { get; set; }
        public string av_oms { get; set; }
        public string planbord { get; set; }
        /// <summary>
        /// ao_datum is nullable, unlike aanvraag_datum.
        /// </summary>
        public DateTime? ao_datum { get; set; }
        /// <summary>Branche</summary>
        public string br_oms { get; set; }
        /// <summary>Urenperweek</summary>
        public int av_urenperweek { get; set; }
        /// <summary>UZK Count</summary>
        public int av_aanvraaguzkcount { get; set; }
        public int av_acties { get; set; }
    }
}
