/*
 * Defines a flat data carrier whose public auto-properties hold values side by side, grouped by
 * name prefix: autogebruik_, auto_, uzk_, uzkfiliaal_, uzkfinadmin_, uitleneruzk_,
 * gebruikerfiliaal_ and gebruiker_, with two loose string fields at the end. The class has no
 * constructor, methods or validation, so every property starts at its type default and accepts any
 * value a caller assigns. Dates are Nullable<DateTime>, counts and identifiers are int, amounts
 * are decimal, and the rest are string. Any relation between properties, such as a start preceding
 * an end, is left to the code that fills or reads the object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    /// <summary>
    /// All members are public get/set auto-properties, so the object is mutable and can be filled
    /// piecemeal in any order. Nothing ties one prefix group to another: the int members ending in
    /// _id are stored values only, and the class never looks them up or checks that they agree.
    /// </summary>
    public class UzkAutoLayoutMainModel
    {
        /// <summary>
        /// Non-nullable int: when nothing is assigned it reads 0, so a stored 0 and an unset id
        /// look the same through this property alone.
        /// </summary>
        public int autogebruik_ut_id { get; set; }
        /// <summary>
        /// The start date and the start time are held apart. The date is a nullable DateTime that
        /// is null when absent, while the time is free text in the next property. The class neither
        /// parses that string nor merges it into the date, so readers must take both together.
        /// </summary>
        public Nullable<DateTime> autogebruik_datumaanvang { get; set; }
        public string autogebruik_tijdaanvang { get; set; }
        public Nullable<DateTime> autogebruik_datumeinde { get; set; }
        public string autogebruik_tijdeinde { get; set; }
        /// <summary>
        /// Both odometer readings are plain ints with no ordering check. A distance such as 1500
        /// minus 1200 giving 300 is not computed here, and an unset pair reads 0 and 0.
        /// </summary>
        public int autogebruik_kmstand_aanvang { get; set; }
        public int autogebruik_kmstand_einde { get; set; }
        /// <summary>
        /// decimal keeps the amount exact in base ten and defaults to 0m. The companion
        /// _tarieftermijn string is stored separately and is never consulted by this class.
        /// </summary>
        public decimal autogebruik_tarief { get; set; }
        public string autogebruik_tarieftermijn { get; set; }
        public string autogebruik_contract { get; set; }
        public int autogebruik_aantalinzittenden { get; set; }
        public string autogebruik_soortgebruik { get; set; }
        public string autogebruik_opmerking { get; set; }
        /// <summary>
        /// autogebruik_dagen is stored, not derived. The class does not compute it from the start
        /// and end dates, so the two can disagree: dates a week apart with dagen left unset still
        /// read 0.
        /// </summary>
        public int autogebruik_dagen { get; set; }
        public int auto_au_id { get; set; }
        public string auto_kenteken { get; set; }
        public string auto_autonr { get; set; }
        public string auto_type { get; set; }
        /// <summary>
        /// auto_slapend is typed as string, as is uzk_slapend further down. It therefore accepts
        /// null, an empty string or any text, and the class gives no value a special meaning.
        /// </summary>
        public string auto_slapend { get; set; }
        public string auto_brandstof { get; set; }
        public string auto_tankpas { get; set; }
        public string auto_kleur { get; set; }
        public int auto_capaciteit { get; set; }
        public string auto_sleutellocatie { get; set; }
        public string auto_leasemaatschappij { get; set; }
        public decimal auto_tarief { get; set; }
        public string auto_tarieftermijn { get; set; }
        /// <summary>
        /// Every date here is nullable, so an absent date reads null rather than DateTime.MinValue.
        /// Reading .Value without checking HasValue throws InvalidOperationException when the date
        /// is null.
        /// </summary>
        public Nullable<DateTime> auto_lease_aanvang { get; set; }
        public Nullable<DateTime> auto_lease_einde { get; set; }
        public Nullable<DateTime> auto_apkdatum { get; set; }
        public Nullable<DateTime> auto_onderhoud_datum { get; set; }
        public int auto_onderhoud_kmstand { get; set; }
        /// <summary>
        /// auto_bijtelling is an int while auto_fiscalewaarde is decimal. C# will not implicitly
        /// convert decimal to int, so assigning from a decimal needs an explicit cast, and that
        /// cast drops any fraction.
        /// </summary>
        public int auto_bijtelling { get; set; }
        public decimal auto_fiscalewaarde { get; set; }
        public string auto_getaxeerd { get; set; }
        public string auto_opmerkingen { get; set; }
        public string auto_verhuurdernaam { get; set; }
        /// <summary>
        /// The contact's name is held in separate parts alongside the _avt, _tav and _geachte
        /// strings. The class never builds one from the others, so changing a part leaves those
        /// strings as they were.
        /// </summary>
        public string auto_verhuurder_contact_voorletters { get; set; }
        public string auto_verhuurder_contact_tussenvoegsel { get; set; }
        public string auto_verhuurder_contact_achternaam { get; set; }
        public string auto_verhuurder_contact_geslacht { get; set; }
        public string auto_verhuurder_contact_avt { get; set; }
        public string auto_verhuurder_contact_tav { get; set; }
        public string auto_verhuurder_contact_geachte { get; set; }
        public string auto_verhuurder_adres { get; set; }
        public string auto_verhuurder_postcode { get; set; }
        public string auto_verhuurder_plaats { get; set; }
        public string auto_verhuurder_telefoon { get; set; }
        public string auto_verhuurderfax { get; set; }
        public string auto_verhuurder_email { get; set; }
        /// <summary>
        /// Like the other int keys in this class, uzk_uk_id defaults to 0 and has no link to the
        /// autogebruik_ or auto_ ids above.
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
        /// Both combined name orders are stored next to the individual name parts rather than
        /// computed from them. Setting uzk_achternaam alone leaves these two unchanged, null by
        /// default.
        /// </summary>
        public string uzk_achternaam_voor_tussen { get; set; }
        public string uzk_voor_tussen_achternaam { get; set; }
        public string uzk_tav { get; set; }
        public string uzk_geachte { get; set; }
        /// <summary>
        /// Three parallel address blocks follow: the unsuffixed one, _afw and _afw2. Each has the
        /// same seven string parts. They are independent, so filling one leaves the others null,
        /// and no part is assembled into the matching _adres string here.
        /// </summary>
        public string uzk_straat { get; set; }
        public string uzk_huisnr { get; set; }
        public string uzk_toevoegsel { get; set; }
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
        public string uzk_slapend { get; set; }
        public string uzk_idgecontroleerd { get; set; }
        public string uzk_status { get; set; }
        public string uzk_niveau { get; set; }
        public string uzk_nationaliteit { get; set; }
        public string uzk_kenmerken { get; set; }
        public string uzk_relatiebeheerder { get; set; }
        public Nullable<DateTime> uzk_inschrijfdatum { get; set; }
        public Nullable<DateTime> uzk_laatstcontact { get; set; }
        public string uzk_email { get; set; }
        public string uzk_identiteitsbewijs { get; set; }
        public string uzk_paspoortnr { get; set; }
        /// <summary>
        /// Validity dates for identity documents are nullable and unchecked. A date in the past is
        /// stored like any other, and a document number can be present while its date is null.
        /// </summary>
        public Nullable<DateTime> uzk_paspoortgeldig { get; set; }
        public string uzk_verblijfsverg { get; set; }
        public Nullable<DateTime> uzk_verblijfsverggeldig { get; set; }
        public string uzk_rijbewijsnr { get; set; }
        public Nullable<DateTime> uzk_rijbewijsgeldig { get; set; }
        /// <summary>
        /// The general uzk_rijbewijs string is followed by one string per suffix: a, b, c, d, be,
        /// ce, de and t. Each is independent of the others and of the licence number and validity
        /// date above.
        /// </summary>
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
        public Nullable<DateTime> uzk_geboortedatum { get; set; }
        public string uzk_geboorteplaats { get; set; }
        public string uzk_geboorteland { get; set; }
        /// <summary>
        /// uzk_leeftijd is a stored int, not derived from uzk_geboortedatum. It reads 0 when unset
        /// even if the birth date is filled, and it does not change as time passes.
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
        /// Money-like members are decimal and default to 0m. An unfilled amount is therefore
        /// indistinguishable from a real zero, and negative values are accepted.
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
        public Nullable<DateTime> uzk_begincontract { get; set; }
        public Nullable<DateTime> uzk_eindecontract { get; set; }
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
        /// Phases come as begin/eind pairs of nullable dates: 1, 2, 31 to 36, 4, a, b1 to b6 and c,
        /// seventeen pairs in all. No pair is checked for order, and a begin may be set while its
        /// eind stays null.
        /// </summary>
        public Nullable<DateTime> uzk_fase_1_begin { get; set; }
        public Nullable<DateTime> uzk_fase_1_eind { get; set; }
        public Nullable<DateTime> uzk_fase_2_begin { get; set; }
        public Nullable<DateTime> uzk_fase_2_eind { get; set; }
        public Nullable<DateTime> uzk_fase_31_begin { get; set; }
        public Nullable<DateTime> uzk_fase_31_eind { get; set; }
        public Nullable<DateTime> uzk_fase_32_begin { get; set; }
        public Nullable<DateTime> uzk_fase_32_eind { get; set; }
        public Nullable<DateTime> uzk_fase_33_begin { get; set; }
        public Nullable<DateTime> uzk_fase_33_eind { get; set; }
        public Nullable<DateTime> uzk_fase_34_begin { get; set; }
        public Nullable<DateTime> uzk_fase_34_eind { get; set; }
        public Nullable<DateTime> uzk_fase_35_begin { get; set; }
        public Nullable<DateTime> uzk_fase_35_eind { get; set; }
        public Nullable<DateTime> uzk_fase_36_begin { get; set; }
        public Nullable<DateTime> uzk_fase_36_eind { get; set; }
        public Nullable<DateTime> uzk_fase_4_begin { get; set; }
        public Nullable<DateTime> uzk_fase_4_eind { get; set; }
        public Nullable<DateTime> uzk_fase_a_begin { get; set; }
        public Nullable<DateTime> uzk_fase_a_eind { get; set; }
        public Nullable<DateTime> uzk_fase_b1_begin { get; set; }
        public Nullable<DateTime> uzk_fase_b1_eind { get; set; }
        public Nullable<DateTime> uzk_fase_b2_begin { get; set; }
        public Nullable<DateTime> uzk_fase_b2_eind { get; set; }
        public Nullable<DateTime> uzk_fase_b3_begin { get; set; }
        public Nullable<DateTime> uzk_fase_b3_eind { get; set; }
        public Nullable<DateTime> uzk_fase_b4_begin { get; set; }
        public Nullable<DateTime> uzk_fase_b4_eind { get; set; }
        public Nullable<DateTime> uzk_fase_b5_begin { get; set; }
        public Nullable<DateTime> uzk_fase_b5_eind { get; set; }
        public Nullable<DateTime> uzk_fase_b6_begin { get; set; }
        public Nullable<DateTime> uzk_fase_b6_eind { get; set; }
        public Nullable<DateTime> uzk_fase_c_begin { get; set; }
        public Nullable<DateTime> uzk_fase_c_eind { get; set; }
        public string uzk_functietabel { get; set; }
        /// <summary>
        /// The three lettered groups and the unsuffixed group are separate ints beside the string
        /// uzk_functietabel. None is derived from another, and each reads 0 when unset.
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
        /// <summary>
        /// The uzkfiliaal_ block has the same eight string parts as the gebruikerfiliaal_ block
        /// further down. The two are independent copies that the class never compares or copies
        /// between.
        /// </summary>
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
        /// Unlike most uitleneruzk_ members, the issue date and the two contract dates are nullable
        /// DateTime, so they read null rather than an empty string when unset.
        /// </summary>
        public Nullable<DateTime> uitleneruzk_kvkafgiftedatum { get; set; }
        public string uitleneruzk_btwnummer { get; set; }
        public string uitleneruzk_crediteurnr { get; set; }
        public string uitleneruzk_grekening { get; set; }
        /// <summary>
        /// No range is enforced on this percentage. Values such as 0.25 and 25 are both accepted,
        /// and the class does not fix which scale is meant.
        /// </summary>
        public decimal uitleneruzk_grekeningperc { get; set; }
        public Nullable<DateTime> uitleneruzk_contract_start { get; set; }
        public Nullable<DateTime> uitleneruzk_contract_eind { get; set; }
        public string uitleneruzk_groep { get; set; }
        public string uitleneruzk_opmerkingen { get; set; }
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
        /// datum and weeknummer are strings rather than DateTime or int. They hold whatever text a
        /// caller assigns, with no parsing or format check, and do not follow any of the date
        /// properties above.
        /// </summary>
        public string datum { get; set; }
        public string weeknummer { get; set; }

    }
}
