/*
 * Holds one flat, mutable record of values drawn from several related groups, each marked by a
 * field-name prefix: accomgebruik, accom, uzk, uzkfiliaal, uzkfinadmin, uitleneruzk,
 * gebruikerfiliaal and gebruiker, plus two loose fields at the end. The class has only
 * auto-implemented properties, with no constructor logic, methods or validation. Any caller can
 * fill or read the properties in any order, and no property is derived from another. Whatever code
 * creates an instance decides which groups get populated, and unfilled properties keep their type
 * defaults: null for strings and nullable dates, and zero for int and decimal.
 */
using System;

namespace RegelneefShared
{
    #region Main Class
    /// <summary>
    /// The class is public and non-sealed, with public setters throughout, so two consumers holding
    /// the same instance see each other's writes; nothing copies or freezes the values.
    /// </summary>
    public class UzkAccomLayoutMainModel
    {
        // Accomgebruik fields
        public int accomgebruik_ua_id { get; set; } = 0;
        /// <summary>
        /// The start and end of this usage are independent nullable values; the class neither
        /// requires both nor checks that accomgebruik_datumaanvang is earlier than
        /// accomgebruik_datumeinde, so a one-sided or reversed range is stored as given.
        /// </summary>
        public DateTime? accomgebruik_datumaanvang { get; set; } = null;
        public DateTime? accomgebruik_datumeinde { get; set; } = null;
        /// <summary>
        /// This decimal has no initializer, but it still starts at 0 like the explicitly
        /// initialized decimals further down, so a zero rate cannot be told apart from a rate that
        /// was never set.
        /// </summary>
        public decimal accomgebruik_tarief { get; set; }
        /// <summary>
        /// The term and the day list are free-form strings that default to null, not empty; code
        /// that formats them must handle null itself.
        /// </summary>
        public string accomgebruik_tarieftermijn { get; set; }
        public string accomgebruik_dagen { get; set; }

        // Accomodatie fields
        public string accom_naam { get; set; }
        public string accom_adres { get; set; }
        public string accom_postcode { get; set; }
        public string accom_plaats { get; set; }
        public string accom_gemeente { get; set; }
        public string accom_land { get; set; }
        public string accom_verhuurder { get; set; }
        public string accom_contactpersoon { get; set; }
        public string accom_telefoon { get; set; }
        public string accom_fax { get; set; }
        public string accom_mobiel { get; set; }
        public string accom_email { get; set; }
        public string accom_website { get; set; }
        public string accom_reknr { get; set; }
        /// <summary>
        /// accom_tarief and accom_tarieftermijn are stored separately from accomgebruik_tarief and
        /// accomgebruik_tarieftermijn; the class does not copy one pair into the other, so both can
        /// be filled with different values or left at 0 and null.
        /// </summary>
        public decimal accom_tarief { get; set; }
        public string accom_tarieftermijn { get; set; }
        /// <summary>
        /// Both capacity counts start at 0 and nothing relates them, so accom_capaciteit can exceed
        /// accom_capaciteitmax or be negative without any error.
        /// </summary>
        public int accom_capaciteit { get; set; } = 0;
        public int accom_capaciteitmax { get; set; } = 0;
        public string accom_slapend { get; set; }
        public string accom_niveau { get; set; }
        public string accom_code { get; set; }
        /// <summary>
        /// accom_bezetting is a decimal rather than an int, so it can hold fractional values; it is
        /// not calculated from the capacity fields.
        /// </summary>
        public decimal accom_bezetting { get; set; } = 0;
        public string accom_sleutellocatie { get; set; }

        // UitzendKracht fields
        public int uzk_uk_id { get; set; } = 0;
        public string uzk_qrcode { get; set; }
        public string uzk_personeelsnr { get; set; }
        public string uzk_sofinr { get; set; }
        public string uzk_roepnaam { get; set; }
        public string uzk_voorletters { get; set; }
        public string uzk_tussenvoegsel { get; set; }
        public string uzk_achternaam { get; set; }
        /// <summary>
        /// The two combined-name properties are plain stored strings; setting uzk_voorletters,
        /// uzk_tussenvoegsel or uzk_achternaam does not update them, so whoever fills the record
        /// must keep them consistent.
        /// </summary>
        public string uzk_achternaam_voor_tussen { get; set; }
        public string uzk_voor_tussen_achternaam { get; set; }
        public string uzk_tav { get; set; }
        public string uzk_geachte { get; set; }
        public string uzk_straat { get; set; }
        public string uzk_huisnr { get; set; }
        public string uzk_toevoegsel { get; set; }
        /// <summary>
        /// uzk_adres is held apart from uzk_straat, uzk_huisnr and uzk_toevoegsel and is not
        /// assembled from them; either form, both or neither may be filled.
        /// </summary>
        public string uzk_adres { get; set; }
        public string uzk_postcode { get; set; }
        public string uzk_plaats { get; set; }
        public string uzk_land { get; set; }
        /// <summary>
        /// The _afw fields repeat the same seven-part address shape, and the _afw2 fields below
        /// repeat it again, giving three address sets per worker that are stored without any
        /// fallback between them.
        /// </summary>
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
        public string uzk_slapend { get; set; }
        public string uzk_idgecontroleerd { get; set; }
        public string uzk_status { get; set; }
        public string uzk_niveau { get; set; }
        public string uzk_nationaliteit { get; set; }
        public string uzk_kenmerken { get; set; }
        public string uzk_relatiebeheerder { get; set; }
        /// <summary>
        /// Every uzk date property is nullable and explicitly initialized to null, so an absent
        /// date stays null instead of becoming DateTime.MinValue.
        /// </summary>
        public DateTime? uzk_inschrijfdatum { get; set; } = null;
        public DateTime? uzk_laatstcontact { get; set; } = null;
        public string uzk_email { get; set; }
        public string uzk_identiteitsbewijs { get; set; }
        public string uzk_paspoortnr { get; set; }
        public DateTime? uzk_paspoortgeldig { get; set; } = null;
        public string uzk_verblijfsverg { get; set; }
        public DateTime? uzk_verblijfsverggeldig { get; set; } = null;
        public string uzk_rijbewijsnr { get; set; }
        public DateTime? uzk_rijbewijsgeldig { get; set; } = null;
        public string uzk_rijbewijs { get; set; }
        /// <summary>
        /// The per-category flags are strings rather than bools, so any text can be stored and
        /// there is no built-in link between them and the general uzk_rijbewijs string.
        /// </summary>
        public string uzk_rijbewijs_a { get; set; }
        public string uzk_rijbewijs_b { get; set; }
        public string uzk_rijbewijs_c { get; set; }
        public string uzk_rijbewijs_d { get; set; }
        public string uzk_rijbewijs_be { get; set; }
        public string uzk_rijbewijs_ce { get; set; }
        public string uzk_rijbewijs_de { get; set; }
        public string uzk_rijbewijs_t { get; set; }
        public string uzk_eigenvervoer { get; set; }
        public DateTime? uzk_geboortedatum { get; set; } = null;
        public string uzk_geboorteplaats { get; set; }
        public string uzk_geboorteland { get; set; }
        /// <summary>
        /// uzk_leeftijd is stored on its own and not computed from uzk_geboortedatum; for example,
        /// a record with a birth date set and no age assigned still reports 0.
        /// </summary>
        public int uzk_leeftijd { get; set; } = 0;
        public string uzk_telefoon1 { get; set; }
        public string uzk_telefoon2 { get; set; }
        public string uzk_telefoon3 { get; set; }
        public string uzk_zorgverzekeraar { get; set; }
        public string uzk_polisnr { get; set; }
        public string uzk_beschikbaarheid { get; set; }
        public string uzk_peselnr { get; set; }
        /// <summary>
        /// The money fields in this block are decimals initialized to 0, with no range or sign
        /// check, so negative amounts are accepted.
        /// </summary>
        public decimal uzk_brutoloon { get; set; } = 0;
        public string uzk_contantbetalen { get; set; }
        public decimal uzk_toeslagloon { get; set; } = 0;
        public decimal uzk_nettovergoeding { get; set; } = 0;
        public decimal uzk_kostprijs { get; set; } = 0;
        public string uzk_bemiddelaar { get; set; }
        public string uzk_uitlener { get; set; }
        public string uzk_zzp { get; set; }
        public string uzk_selectiefuncties { get; set; }
        public string uzk_contractfase { get; set; }
        public DateTime? uzk_begincontract { get; set; } = null;
        public DateTime? uzk_eindecontract { get; set; } = null;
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
        /// The uzk_fase properties come in begin/eind pairs, each side a separate nullable date;
        /// any pair may have only one side set, and nothing checks ordering within a pair or
        /// between one pair and the next.
        /// </summary>
        public DateTime? uzk_fase_1_begin { get; set; } = null;
        public DateTime? uzk_fase_1_eind { get; set; } = null;
        public DateTime? uzk_fase_2_begin { get; set; } = null;
        public DateTime? uzk_fase_2_eind { get; set; } = null;
        public DateTime? uzk_fase_31_begin { get; set; } = null;
        public DateTime? uzk_fase_31_eind { get; set; } = null;
        public DateTime? uzk_fase_32_begin { get; set; } = null;
        public DateTime? uzk_fase_32_eind { get; set; } = null;
        public DateTime? uzk_fase_33_begin { get; set; } = null;
        public DateTime? uzk_fase_33_eind { get; set; } = null;
        public DateTime? uzk_fase_34_begin { get; set; } = null;
        public DateTime? uzk_fase_34_eind { get; set; } = null;
        public DateTime? uzk_fase_35_begin { get; set; } = null;
        public DateTime? uzk_fase_35_eind { get; set; } = null;
        public DateTime? uzk_fase_36_begin { get; set; } = null;
        public DateTime? uzk_fase_36_eind { get; set; } = null;
        public DateTime? uzk_fase_4_begin { get; set; } = null;
        public DateTime? uzk_fase_4_eind { get; set; } = null;
        public DateTime? uzk_fase_a_begin { get; set; } = null;
        public DateTime? uzk_fase_a_eind { get; set; } = null;
        public DateTime? uzk_fase_b1_begin { get; set; } = null;
        public DateTime? uzk_fase_b1_eind { get; set; } = null;
        public DateTime? uzk_fase_b2_begin { get; set; } = null;
        public DateTime? uzk_fase_b2_eind { get; set; } = null;
        public DateTime? uzk_fase_b3_begin { get; set; } = null;
        public DateTime? uzk_fase_b3_eind { get; set; } = null;
        public DateTime? uzk_fase_b4_begin { get; set; } = null;
        public DateTime? uzk_fase_b4_eind { get; set; } = null;
        public DateTime? uzk_fase_b5_begin { get; set; } = null;
        public DateTime? uzk_fase_b5_eind { get; set; } = null;
        public DateTime? uzk_fase_b6_begin { get; set; } = null;
        public DateTime? uzk_fase_b6_eind { get; set; } = null;
        public DateTime? uzk_fase_c_begin { get; set; } = null;
        public DateTime? uzk_fase_c_eind { get; set; } = null;
        /// <summary>
        /// uzk_functietabel is free text, while the following group and periodiek values are ints
        /// defaulting to 0, so an unassigned group reads as 0.
        /// </summary>
        public string uzk_functietabel { get; set; }
        public int uzk_functietabelgroep_a { get; set; } = 0;
        public int uzk_functietabelgroep_b { get; set; } = 0;
        public int uzk_functietabelgroep_c { get; set; } = 0;
        public int uzk_functietabelgroep { get; set; } = 0;
        public int uzk_periodiek { get; set; } = 0;
        public string uzk_talen { get; set; }
        public string uzk_eigenschappen { get; set; }
        public string uzk_certificaten { get; set; }
        public string uzk_bestandsmap { get; set; }

        // UzkFiliaal fields
        public string uzkfiliaal_naam { get; set; }
        public string uzkfiliaal_adres { get; set; }
        public string uzkfiliaal_postcode { get; set; }
        public string uzkfiliaal_plaats { get; set; }
        public string uzkfiliaal_telefoon { get; set; }
        public string uzkfiliaal_fax { get; set; }
        public string uzkfiliaal_email { get; set; }
        public string uzkfiliaal_kvk { get; set; }

        // FinancieelAdministratie fields
        public string uzkfinadmin_code { get; set; }
        public string uzkfinadmin_naam { get; set; }

        // UitzendBureau (uitlener) fields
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
        /// The registration issue date and the contract start and end below are nullable and
        /// unchecked against each other, in the same way as the other date fields.
        /// </summary>
        public DateTime? uitleneruzk_kvkafgiftedatum { get; set; } = null;
        public string uitleneruzk_btwnummer { get; set; }
        public string uitleneruzk_crediteurnr { get; set; }
        public string uitleneruzk_grekening { get; set; }
        /// <summary>
        /// This decimal has no initializer and no range check, so it reads as 0 when unset and can
        /// hold any value, including values above 100 or below 0.
        /// </summary>
        public decimal uitleneruzk_grekeningperc { get; set; }
        public DateTime? uitleneruzk_contract_start { get; set; } = null;
        public DateTime? uitleneruzk_contract_eind { get; set; } = null;
        public string uitleneruzk_groep { get; set; }
        public string uitleneruzk_opmerkingen { get; set; }

        // GebruikerFiliaal fields
        public string gebruikerfiliaal_naam { get; set; }
        public string gebruikerfiliaal_adres { get; set; }
        public string gebruikerfiliaal_postcode { get; set; }
        public string gebruikerfiliaal_plaats { get; set; }
        public string gebruikerfiliaal_telefoon { get; set; }
        public string gebruikerfiliaal_fax { get; set; }
        public string gebruikerfiliaal_email { get; set; }
        public string gebruikerfiliaal_kvk { get; set; }

        // Gebruiker fields
        public string gebruiker_naam { get; set; }
        public string gebruiker_functie { get; set; }

        // Schriftelijke info fields
        public string datum { get; set; }
        /// <summary>
        /// weeknummer is also a string, not an int, so a value such as 7 or 07 is stored exactly as
        /// supplied and no range check applies.
        /// </summary>
        public string weeknummer { get; set; }
    }
    #endregion Main Class
}
