/*
 * Holds one flat record of values in public get/set auto-properties, with no constructor,
 * validation or derived members, so every value is exactly what the filling code assigns. Members
 * fall into groups by name prefix (bruikleen_, bruikleengoed_, uzk_, uzkfiliaal_, uzkfinadmin_,
 * uitleneruzk_, gebruikerfiliaal_, gebruiker_) plus the ungrouped datum and weeknummer, and no
 * group reads from another. Unset members keep their defaults: null for strings and DateTime?,
 * zero for int and decimal. The System import supplies DateTime and Decimal.
 */
using System;

namespace RegelneefShared
{
    public class UzkGoedLayoutMainModel
    {
        /// <summary>
        /// An int rather than int?, so a record without this value carries 0, which this class
        /// cannot tell apart from a real 0.
        /// </summary>
        public int bruikleen_ug_id { get; set; }
        /// <summary>
        /// Start and end are separate nullable dates with no check between them, so either may be
        /// null and an end earlier than the start is kept as is.
        /// </summary>
        public DateTime? bruikleen_datumaanvang { get; set; }
        public DateTime? bruikleen_datumeinde { get; set; }
        public string bruikleen_afmeting { get; set; }
        public string bruikleen_bijzonderheden { get; set; }
        /// <summary>
        /// Decimal is the same type as the lowercase decimal used further down and defaults to 0m,
        /// so a missing amount reads as zero; this amount is separate from bruikleengoed_kosten and
        /// nothing here relates the two.
        /// </summary>
        public Decimal bruikleen_kosten { get; set; }
        /// <summary>
        /// Stored as a string rather than a bool, so the values that mark it set or unset come from
        /// whatever fills the record; the same holds for bruikleengoed_doorbelastenuzk.
        /// </summary>
        public string bruikleen_doorbelastenuzk { get; set; }
        public string bruikleengoed_omschrijving { get; set; }
        public string bruikleengoed_nummer { get; set; }
        public string bruikleengoed_categorie { get; set; }
        public string bruikleengoed_opslaglocatie { get; set; }
        public Decimal bruikleengoed_kosten { get; set; }
        public string bruikleengoed_doorbelastenuzk { get; set; }
        public DateTime? bruikleengoed_geldigtot { get; set; }
        public string bruikleengoed_certificaatnr { get; set; }
        /// <summary>
        /// Like bruikleen_ug_id, a non-nullable int that reads 0 when not assigned.
        /// </summary>
        public int uzk_uk_id { get; set; }
        public string uzk_qrcode { get; set; }
        public string uzk_personeelsnr { get; set; }
        public string uzk_sofinr { get; set; }
        public string uzk_roepnaam { get; set; }
        public string uzk_voorletters { get; set; }
        public string uzk_tussenvoegsel { get; set; }
        public string uzk_achternaam { get; set; }
        /// <summary>
        /// Both combined name forms sit beside the separate name parts above and are not computed
        /// from them, so changing a part leaves them unchanged unless the filler also sets them.
        /// </summary>
        public string uzk_achternaam_voor_tussen { get; set; }
        public string uzk_voor_tussen_achternaam { get; set; }
        public string uzk_tav { get; set; }
        public string uzk_geachte { get; set; }
        public string uzk_straat { get; set; }
        public string uzk_huisnr { get; set; }
        public string uzk_toevoegsel { get; set; }
        /// <summary>
        /// uzk_adres is independent of uzk_straat, uzk_huisnr and uzk_toevoegsel; the _afw and
        /// _afw2 sets below repeat the same split, each as a full, separate copy of these address
        /// members.
        /// </summary>
        public string uzk_adres { get; set; }
        public string uzk_postcode { get; set; }
        public string uzk_plaats { get; set; }
        public string uzk_land { get; set; }
        public string uzk_straat_afw { get; set; }
        public string uzk_huisnr_afw { get; set; }
        public string uzk_toevoegsel_afw { get; set; }
        public string uzk_adres_afw { get; set; }
        public string uzk_postcode_afw { get; set; }
        public string uzk_plaats_afw { get; set; }
        public string uzk_land_afw { get; set; }
        public string uzk_straat_afw2 { get; set; }
        public string uzk_huisnr_afw2 { get; set; }
        public string uzk_toevoegsel_afw2 { get; set; }
        public string uzk_adres_afw2 { get; set; }
        public string uzk_postcode_afw2 { get; set; }
        public string uzk_plaats_afw2 { get; set; }
        public string uzk_land_afw2 { get; set; }
        public string uzk_verblijfadres { get; set; }
        public string uzk_geslacht { get; set; }
        /// <summary>
        /// These members and the uzk_rijbewijs_ ones further down are strings, not bools, and no
        /// parsing or allowed-value check happens here.
        /// </summary>
        public string uzk_slapend { get; set; }
        public string uzk_idgecontroleerd { get; set; }
        public string uzk_status { get; set; }
        public string uzk_niveau { get; set; }
        public string uzk_nationaliteit { get; set; }
        public string uzk_kenmerken { get; set; }
        public string uzk_relatiebeheerder { get; set; }
        public DateTime? uzk_inschrijfdatum { get; set; }
        public DateTime? uzk_laatstcontact { get; set; }
        public string uzk_email { get; set; }
        public string uzk_identiteitsbewijs { get; set; }
        public string uzk_paspoortnr { get; set; }
        /// <summary>
        /// Each document number has its own nullable validity date; a null date and a past date are
        /// both stored unchanged.
        /// </summary>
        public DateTime? uzk_paspoortgeldig { get; set; }
        public string uzk_verblijfsverg { get; set; }
        public DateTime? uzk_verblijfsverggeldig { get; set; }
        public string uzk_rijbewijsnr { get; set; }
        public DateTime? uzk_rijbewijsgeldig { get; set; }
        public string uzk_rijbewijs { get; set; }
        public string uzk_rijbewijs_a { get; set; }
        public string uzk_rijbewijs_b { get; set; }
        public string uzk_rijbewijs_c { get; set; }
        public string uzk_rijbewijs_d { get; set; }
        public string uzk_rijbewijs_be { get; set; }
        public string uzk_rijbewijs_ce { get; set; }
        public string uzk_rijbewijs_de { get; set; }
        public string uzk_rijbewijs_t { get; set; }
        public string uzk_eigenvervoer { get; set; }
        public DateTime? uzk_geboortedatum { get; set; }
        public string uzk_geboorteplaats { get; set; }
        public string uzk_geboorteland { get; set; }
        /// <summary>
        /// Kept as its own int next to uzk_geboortedatum and not derived from it, so it can drift
        /// from the birth date if only one is updated; an unknown value reads 0.
        /// </summary>
        public int uzk_leeftijd { get; set; }
        public string uzk_telefoon1 { get; set; }
        public string uzk_telefoon2 { get; set; }
        public string uzk_telefoon3 { get; set; }
        public string uzk_zorgverzekeraar { get; set; }
        public string uzk_polisnr { get; set; }
        public string uzk_beschikbaarheid { get; set; }
        public string uzk_peselnr { get; set; }
        /// <summary>
        /// Money values use decimal, which holds exact base-10 amounts; each defaults to 0 when not
        /// assigned.
        /// </summary>
        public decimal uzk_brutoloon { get; set; }
        public string uzk_contantbetalen { get; set; }
        public decimal uzk_toeslagloon { get; set; }
        public decimal uzk_nettovergoeding { get; set; }
        public decimal uzk_kostprijs { get; set; }
        public string uzk_bemiddelaar { get; set; }
        public string uzk_uitlener { get; set; }
        public string uzk_zzp { get; set; }
        public string uzk_selectiefuncties { get; set; }
        public string uzk_contractfase { get; set; }
        /// <summary>
        /// Contract start and end are nullable and unchecked, both against each other and against
        /// the fase dates below.
        /// </summary>
        public DateTime? uzk_begincontract { get; set; }
        public DateTime? uzk_eindecontract { get; set; }
        public string uzk_inschrijver { get; set; }
        public string uzk_inschrijfreden { get; set; }
        public string uzk_dossierlocatie { get; set; }
        public string uzk_waarschuwen { get; set; }
        public string uzk_rekeningsoort { get; set; }
        public string uzk_rekening { get; set; }
        public string uzk_bic { get; set; }
        public string uzk_betalingtnv { get; set; }
        public string uzk_betalingtnvplaats { get; set; }
        public string uzk_heffingskortinglb { get; set; }
        /// <summary>
        /// Begin/eind pairs per fase, all nullable and independent, so nothing enforces order
        /// within a pair or between pairs.
        /// </summary>
        public DateTime? uzk_fase_1_begin { get; set; }
        public DateTime? uzk_fase_1_eind { get; set; }
        public DateTime? uzk_fase_2_begin { get; set; }
        public DateTime? uzk_fase_2_eind { get; set; }
        public DateTime? uzk_fase_31_begin { get; set; }
        public DateTime? uzk_fase_31_eind { get; set; }
        public DateTime? uzk_fase_32_begin { get; set; }
        public DateTime? uzk_fase_32_eind { get; set; }
        public DateTime? uzk_fase_33_begin { get; set; }
        public DateTime? uzk_fase_33_eind { get; set; }
        public DateTime? uzk_fase_34_begin { get; set; }
        public DateTime? uzk_fase_34_eind { get; set; }
        public DateTime? uzk_fase_35_begin { get; set; }
        public DateTime? uzk_fase_35_eind { get; set; }
        public DateTime? uzk_fase_36_begin { get; set; }
        public DateTime? uzk_fase_36_eind { get; set; }
        public DateTime? uzk_fase_4_begin { get; set; }
        public DateTime? uzk_fase_4_eind { get; set; }
        public DateTime? uzk_fase_a_begin { get; set; }
        public DateTime? uzk_fase_a_eind { get; set; }
        public DateTime? uzk_fase_b1_begin { get; set; }
        public DateTime? uzk_fase_b1_eind { get; set; }
        public DateTime? uzk_fase_b2_begin { get; set; }
        public DateTime? uzk_fase_b2_eind { get; set; }
        public DateTime? uzk_fase_b3_begin { get; set; }
        public DateTime? uzk_fase_b3_eind { get; set; }
        public DateTime? uzk_fase_b4_begin { get; set; }
        public DateTime? uzk_fase_b4_eind { get; set; }
        public DateTime? uzk_fase_b5_begin { get; set; }
        public DateTime? uzk_fase_b5_eind { get; set; }
        public DateTime? uzk_fase_b6_begin { get; set; }
        public DateTime? uzk_fase_b6_eind { get; set; }
        public DateTime? uzk_fase_c_begin { get; set; }
        public DateTime? uzk_fase_c_eind { get; set; }
        public string uzk_functietabel { get; set; }
        /// <summary>
        /// The three suffixed ints and uzk_functietabelgroep below are four separate values with no
        /// link in code; each is 0 when unset.
        /// </summary>
        public int uzk_functietabelgroep_a { get; set; }
        public int uzk_functietabelgroep_b { get; set; }
        public int uzk_functietabelgroep_c { get; set; }
        public int uzk_functietabelgroep { get; set; }
        public int uzk_periodiek { get; set; }
        public string uzk_talen { get; set; }
        public string uzk_eigenschappen { get; set; }
        public string uzk_certificaten { get; set; }
        public string uzk_bestandsmap { get; set; }
        public string uzkfiliaal_naam { get; set; }
        public string uzkfiliaal_adres { get; set; }
        public string uzkfiliaal_postcode { get; set; }
        public string uzkfiliaal_plaats { get; set; }
        public string uzkfiliaal_telefoon { get; set; }
        public string uzkfiliaal_fax { get; set; }
        public string uzkfiliaal_email { get; set; }
        public string uzkfiliaal_kvk { get; set; }
        public string uzkfinadmin_code { get; set; }
        public string uzkfinadmin_naam { get; set; }
        /// <summary>
        /// The uitleneruzk_ group is a separate flat block with its own address, contact and
        /// registration members, none shared with the uzk_ address members above; its contact name
        /// is split into parts with no combined form computed here.
        /// </summary>
        public string uitleneruzk_naam { get; set; }
        public string uitleneruzk_code { get; set; }
        public string uitleneruzk_contact_voorletters { get; set; }
        public string uitleneruzk_contact_tussenvoegsel { get; set; }
        public string uitleneruzk_contact_achternaam { get; set; }
        public string uitleneruzk_contact_geslacht { get; set; }
        public string uitleneruzk_contact_avt { get; set; }
        public string uitleneruzk_contact_tav { get; set; }
        public string uitleneruzk_contact_geachte { get; set; }
        public string uitleneruzk_adres { get; set; }
        public string uitleneruzk_postcode { get; set; }
        public string uitleneruzk_plaats { get; set; }
        public string uitleneruzk_land { get; set; }
        public string uitleneruzk_telefoon { get; set; }
        public string uitleneruzk_fax { get; set; }
        public string uitleneruzk_email { get; set; }
        public string uitleneruzk_kvknummer { get; set; }
        public string uitleneruzk_kvkkopie { get; set; }
        /// <summary>
        /// Nullable like the other dates, so an absent value stays null rather than a default date.
        /// </summary>
        public DateTime? uitleneruzk_kvkafgiftedatum { get; set; }
        public string uitleneruzk_btwnummer { get; set; }
        public string uitleneruzk_crediteurnr { get; set; }
        public string uitleneruzk_grekening { get; set; }
        /// <summary>
        /// A decimal, so it is 0 rather than null when not given; no range is enforced.
        /// </summary>
        public decimal uitleneruzk_grekeningperc { get; set; }
        public DateTime? uitleneruzk_contract_start { get; set; }
        public DateTime? uitleneruzk_contract_eind { get; set; }
        public string uitleneruzk_groep { get; set; }
        public string uitleneruzk_opmerkingen { get; set; }
        /// <summary>
        /// Mirrors the uzkfiliaal_ member list one for one as an independent set, so filling one
        /// set does not fill the other.
        /// </summary>
        public string gebruikerfiliaal_naam { get; set; }
        public string gebruikerfiliaal_adres { get; set; }
        public string gebruikerfiliaal_postcode { get; set; }
        public string gebruikerfiliaal_plaats { get; set; }
        public string gebruikerfiliaal_telefoon { get; set; }
        public string gebruikerfiliaal_fax { get; set; }
        public string gebruikerfiliaal_email { get; set; }
        public string gebruikerfiliaal_kvk { get; set; }
        public string gebruiker_naam { get; set; }
        public string gebruiker_functie { get; set; }
        /// <summary>
        /// Both are strings, not DateTime or int, so their text format is whatever the filler
        /// writes, and they are not tied to any of the DateTime? members above.
        /// </summary>
        public string datum { get; set; }
        public string weeknummer { get; set; }
    }
}
