/*
 * Carries one flat record of values, with no logic, for a werkbrief layout. The values come in
 * prefixed groups: werkbrief_ and week_, plaatsing_, klant_ with its filiaal and finadmin sets,
 * uzk_ with its own filiaal and finadmin sets, two uitlener blocks, and the gebruiker values.
 * There is no constructor, so each value keeps its language default until a caller assigns it:
 * strings and nullable dates read null, while int and decimal read 0. An unset amount or count
 * therefore looks the same as a real zero. No property is derived from another; every total,
 * difference, age or combined address is only as consistent as the code that fills it.
 */
using System;

namespace RegelneefShared
{
    /// <summary>
    /// Every member has a public getter and setter, and the class checks nothing when a value is
    /// set, so any caller may overwrite any value in any order.
    /// </summary>
    public class WerkbriefLayoutMainModel
    {
        
        /// <summary>
        /// The type is int, so an id that was never assigned reads 0 and cannot be told apart from
        /// a stored 0.
        /// </summary>
        public int werkbrief_pw_id { get; set; }
        /// <summary>
        /// This week is kept apart from the start and end dates below and from the string
        /// weeknummer near the end; nothing here keeps the three in step.
        /// </summary>
        public int werkbrief_week { get; set; }
        /// <summary>
        /// The dates are nullable, so a missing date reads null, unlike the 1900 default used in
        /// LicCheckInfoModel.
        /// </summary>
        public DateTime? werkbrief_startdatum { get; set; }
        public DateTime? werkbrief_einddatum { get; set; }
        /// <summary>
        /// This total is not computed from the seven day fields below; with 8 set on each of ma
        /// through vr, it still reads 0 until someone assigns 40.
        /// </summary>
        public decimal werkbrief_totaaluren { get; set; }
        public decimal werkbrief_uren_ma { get; set; }
        public decimal werkbrief_uren_di { get; set; }
        public decimal werkbrief_uren_wo { get; set; }
        public decimal werkbrief_uren_do { get; set; }
        public decimal werkbrief_uren_vr { get; set; }
        public decimal werkbrief_uren_za { get; set; }
        public decimal werkbrief_uren_zo { get; set; }
        /// <summary>
        /// Money and hour amounts use decimal, so sums of values such as 0.1 and 0.2 stay exact at
        /// 0.3, without binary rounding.
        /// </summary>
        public decimal werkbrief_loon { get; set; }
        public decimal werkbrief_uren_fact { get; set; }
        /// <summary>
        /// The difference is stored, not calculated from uren_fact and totaaluren, so changing
        /// either of those leaves this value as it was.
        /// </summary>
        public decimal werkbrief_uren_verschil { get; set; }
        public decimal werkbrief_omzet { get; set; }
        public decimal werkbrief_omzet_fact { get; set; }
        /// <summary>
        /// Like the hour difference above, this value is assigned directly and does not follow
        /// changes to omzet or omzet_fact.
        /// </summary>
        public decimal werkbrief_omzet_verschil { get; set; }
        public decimal werkbrief_comp_loon { get; set; }
        public decimal werkbrief_comp_fact { get; set; }
        public decimal werkbrief_tvtreservering { get; set; }
        /// <summary>
        /// For each day there is a string here next to a decimal hour field above, and the class
        /// ties the two together in no way.
        /// </summary>
        public string werkbrief_gewerkt_ma { get; set; }
        public string werkbrief_gewerkt_di { get; set; }
        public string werkbrief_gewerkt_wo { get; set; }
        public string werkbrief_gewerkt_do { get; set; }
        public string werkbrief_gewerkt_vr { get; set; }
        public string werkbrief_gewerkt_za { get; set; }
        public string werkbrief_gewerkt_zo { get; set; }
        public string werkbrief_opmerking { get; set; }
        public string werkbrief_factnrinkoop { get; set; }
        public string werkbrief_factnrverkoop { get; set; }
        /// <summary>
        /// These counts are ints with a default of 0; the class does not compare them with the
        /// number of days between any of the dates.
        /// </summary>
        public int week_aantalaccomdagen { get; set; }
        public int week_aantalplaatsingdagen { get; set; }
        /// <summary>
        /// The start and end here may each be null on its own, and nothing checks that the start
        /// comes before the end.
        /// </summary>
        public DateTime? plaatsing_datumaanvang { get; set; }
        public DateTime? plaatsing_datumeinde { get; set; }
        public string plaatsing_ordernr { get; set; }
        public string plaatsing_contactpersoon { get; set; }
        public string plaatsing_locatie { get; set; }
        public string plaatsing_functie { get; set; }
        public string plaatsing_functiecode { get; set; }
        public string plaatsing_werkzaamheden { get; set; }
        public string plaatsing_werktijden { get; set; }
        public string plaatsing_bemiddelaar { get; set; }
        public string plaatsing_uitlener { get; set; }
        public string plaatsing_zzp { get; set; }
        public string plaatsing_opmerking { get; set; }
        public string plaatsing_evaluatie { get; set; }
        /// <summary>
        /// Each plaatsing amount defaults to 0 when unassigned and keeps no link to the uzk_
        /// amounts of the same names further down.
        /// </summary>
        public decimal plaatsing_brutoloon { get; set; }
        public decimal plaatsing_toeslagloon { get; set; }
        public decimal plaatsing_nettovergoeding { get; set; }
        public decimal plaatsing_kostprijs { get; set; }
        public decimal plaatsing_fee { get; set; }
        public decimal plaatsing_tarief { get; set; }
        public decimal plaatsing_bijdragetransport { get; set; }
        public decimal plaatsing_bijdrageaccommodatie { get; set; }
        public decimal plaatsing_bijdragepbm { get; set; }
        /// <summary>
        /// The total is a separate stored value; with 10, 20 and 5 in the three contributions
        /// above, it still reads 0 until it is set to 35.
        /// </summary>
        public decimal plaatsing_bijdragetotaal { get; set; }
        /// <summary>
        /// The distance is a whole number, so a fractional value has to be converted to int before
        /// it is assigned, while the km amount next to it is decimal.
        /// </summary>
        public int plaatsing_afstandwoonwerk { get; set; }
        public decimal plaatsing_kmvergoeding { get; set; }
        /// <summary>
        /// This is a string, not a decimal, so any rate it holds has to be parsed before use in
        /// arithmetic.
        /// </summary>
        public string plaatsing_btw { get; set; }
        public string plaatsing_loonbedrijf { get; set; }
        /// <summary>
        /// The klant block begins here; its address appears both as separate street parts and as
        /// one adres string.
        /// </summary>
        public string klant_naam { get; set; }
        public string klant_straat { get; set; }
        public string klant_huisnr { get; set; }
        public string klant_toevoegsel { get; set; }
        /// <summary>
        /// This combined address is kept alongside straat, huisnr and toevoegsel and is not built
        /// from them here, so editing the parts does not update it.
        /// </summary>
        public string klant_adres { get; set; }
        public string klant_postcode { get; set; }
        public string klant_plaats { get; set; }
        /// <summary>
        /// The post_ fields repeat the shape of the main address above as a second independent set
        /// with no fallback between them.
        /// </summary>
        public string klant_post_straat { get; set; }
        public string klant_post_huisnr { get; set; }
        public string klant_post_toevoegsel { get; set; }
        public string klant_post_adres { get; set; }
        public string klant_post_postcode { get; set; }
        public string klant_post_plaats { get; set; }
        public string klant_land { get; set; }
        public string klant_telefoon { get; set; }
        public string klant_fax { get; set; }
        public string klant_email { get; set; }
        public string klant_website { get; set; }
        public string klant_btwcode { get; set; }
        public string klant_btwnr { get; set; }
        public string klant_kvknr { get; set; }
        public string klant_debiteurnr { get; set; }
        public string klant_zoeknaam { get; set; }
        /// <summary>
        /// Credit is a decimal and the payment term an int, so both read 0 when never assigned.
        /// </summary>
        public decimal klant_krediet { get; set; }
        public int klant_betalingstermijn { get; set; }
        public string klant_type { get; set; }
        /// <summary>
        /// Yes/no style values in this class are strings rather than bools, unlike the flags in
        /// LicCheckInfoModel, so they can also be null or any other text.
        /// </summary>
        public string klant_prospect { get; set; }
        public string klant_slapend { get; set; }
        public string klant_niveau { get; set; }
        public string klant_commstatus { get; set; }
        public string klant_relatiebeheerder { get; set; }
        public string klant_commercieelmanager { get; set; }
        public string klant_branche { get; set; }
        public string klant_klantengroepfin { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt; is the same type as the DateTime? used above; the two spellings
        /// behave the same.
        /// </summary>
        public Nullable<DateTime> klant_invoerdatum { get; set; }
        /// <summary>
        /// One contact person is held inline as six strings, not as a nested object.
        /// </summary>
        public string contactpersooncorr_naam { get; set; }
        public string contactpersooncorr_functie { get; set; }
        public string contactpersooncorr_telefoon { get; set; }
        public string contactpersooncorr_fax { get; set; }
        public string contactpersooncorr_telmobiel { get; set; }
        public string contactpersooncorr_email { get; set; }
        public string klant_opmerkingen { get; set; }
        public string klant_tarieven { get; set; }
        public string klant_tarieven_percentages { get; set; }
        public string klant_overige_afspraken { get; set; }
        public string klant_bestandsmap { get; set; }
        /// <summary>
        /// The klantfiliaal set has eight string fields; the uzkfiliaal and gebruikerfiliaal sets
        /// further down repeat the same suffixes.
        /// </summary>
        public string klantfiliaal_naam { get; set; }
        public string klantfiliaal_adres { get; set; }
        public string klantfiliaal_postcode { get; set; }
        public string klantfiliaal_plaats { get; set; }
        public string klantfiliaal_telefoon { get; set; }
        public string klantfiliaal_fax { get; set; }
        public string klantfiliaal_email { get; set; }
        public string klantfiliaal_kvk { get; set; }
        /// <summary>
        /// Code and name are both strings and are not checked against each other.
        /// </summary>
        public string klantfinadmin_code { get; set; }
        public string klantfinadmin_naam { get; set; }
        /// <summary>
        /// The uzk block begins here and takes up most of the class.
        /// </summary>
        public string uzk_personeelsnr { get; set; }
        public string uzk_sofinr { get; set; }
        public string uzk_roepnaam { get; set; }
        public string uzk_voorletters { get; set; }
        public string uzk_tussenvoegsel { get; set; }
        public string uzk_achternaam { get; set; }
        /// <summary>
        /// The two full-name orders are stored strings and are not assembled from roepnaam,
        /// voorletters, tussenvoegsel and achternaam above.
        /// </summary>
        public string uzk_achternaam_voor_tussen { get; set; }
        public string uzk_voor_tussen_achternaam { get; set; }
        public string uzk_tav { get; set; }
        public string uzk_geachte { get; set; }
        public string uzk_straat { get; set; }
        public string uzk_huisnr { get; set; }
        public string uzk_toevoegsel { get; set; }
        public string uzk_adres { get; set; }
        public string uzk_postcode { get; set; }
        public string uzk_plaats { get; set; }
        public string uzk_land { get; set; }
        /// <summary>
        /// The _afw fields, and the _afw2 fields below them, repeat the main address shape of
        /// straat through land as separate sets.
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
        /// <summary>
        /// This is free text, so no set of allowed values is enforced here.
        /// </summary>
        public string uzk_geslacht { get; set; }
        public string uzk_slapend { get; set; }
        public string uzk_idgecontroleerd { get; set; }
        public string uzk_status { get; set; }
        public string uzk_niveau { get; set; }
        public string uzk_nationaliteit { get; set; }
        public string uzk_kenmerken { get; set; }
        public string uzk_relatiebeheerder { get; set; }
        /// <summary>
        /// Each uzk date is nullable; a null means no value was given, not a default date.
        /// </summary>
        public Nullable<DateTime> uzk_inschrijfdatum { get; set; }
        public Nullable<DateTime> uzk_laatstcontact { get; set; }
        public string uzk_email { get; set; }
        public string uzk_identiteitsbewijs { get; set; }
        public string uzk_paspoortnr { get; set; }
        public Nullable<DateTime> uzk_paspoortgeldig { get; set; }
        public string uzk_verblijfsverg { get; set; }
        public Nullable<DateTime> uzk_verblijfsverggeldig { get; set; }
        public string uzk_rijbewijsnr { get; set; }
        public Nullable<DateTime> uzk_rijbewijsgeldig { get; set; }
        /// <summary>
        /// One general rijbewijs string is followed by one string for each category; the class does
        /// not relate them.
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
        /// <summary>
        /// The birth date and the int leeftijd below are both stored values, so the age does not
        /// change as time passes or when the date is edited.
        /// </summary>
        public Nullable<DateTime> uzk_geboortedatum { get; set; }
        public string uzk_geboorteplaats { get; set; }
        public string uzk_geboorteland { get; set; }
        public int uzk_leeftijd { get; set; }
        public string uzk_telefoon1 { get; set; }
        public string uzk_telefoon2 { get; set; }
        public string uzk_telefoon3 { get; set; }
        public string uzk_zorgverzekeraar { get; set; }
        public string uzk_polisnr { get; set; }
        public string uzk_beschikbaarheid { get; set; }
        public string uzk_peselnr { get; set; }
        /// <summary>
        /// These uzk amounts have the same names as plaatsing fields above but are separate values;
        /// setting one does not copy it to the other.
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
        /// The fase fields come in begin and eind pairs, each independently nullable, with no check
        /// that begin is on or before eind or that phases do not overlap.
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
        /// <summary>
        /// The functietabel name is a string, while the group and periodiek values after it are
        /// ints that default to 0.
        /// </summary>
        public string uzk_functietabel { get; set; }
        public int uzk_functietabelgroep_a { get; set; }
        public int uzk_functietabelgroep_b { get; set; }
        public int uzk_functietabelgroep_c { get; set; }
        public int uzk_functietabelgroep { get; set; }
        public int uzk_periodiek { get; set; }
        public string uzk_talen { get; set; }
        public string uzk_eigenschappen { get; set; }
        public string uzk_certificaten { get; set; }
        /// <summary>
        /// The folder is held as a plain string, with no check that it exists.
        /// </summary>
        public string uzk_bestandsmap { get; set; }
        /// <summary>
        /// The uzkfiliaal set uses the same eight suffixes as klantfiliaal, which keeps the two
        /// symmetric for code that handles them alike.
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
        /// <summary>
        /// The uitleneruzk block starts here, with contact name parts stored separately next to
        /// salutation strings that are not derived from them.
        /// </summary>
        public string uitleneruzk_naam { get; set; }
        public string uitleneruzk_code { get; set; }
        public string uitleneruzk_contact_voorletters { get; set; }
        public string uitleneruzk_contact_tussenvoegsel { get; set; }
        public string uitleneruzk_contact_achternaam { get; set; }
        public string uitleneruzk_contact_geslacht { get; set; }
        /// <summary>
        /// avt, tav and geachte are independent strings and are not formed from geslacht or the
        /// name parts.
        /// </summary>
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
        /// Among the uitleneruzk values, this date and the kvkkopie string above have no
        /// counterpart in the uitlenerplaatsing block.
        /// </summary>
        public Nullable<DateTime> uitleneruzk_kvkafgiftedatum { get; set; }
        public string uitleneruzk_btwnummer { get; set; }
        public string uitleneruzk_crediteurnr { get; set; }
        public string uitleneruzk_grekening { get; set; }
        /// <summary>
        /// The rekening is a string and its percentage a decimal, kept as two unrelated values.
        /// </summary>
        public decimal uitleneruzk_grekeningperc { get; set; }
        /// <summary>
        /// The contract period is two nullable dates, with no ordering enforced between them.
        /// </summary>
        public Nullable<DateTime> uitleneruzk_contract_start { get; set; }
        public Nullable<DateTime> uitleneruzk_contract_eind { get; set; }
        public string uitleneruzk_groep { get; set; }
        public string uitleneruzk_opmerkingen { get; set; }
        /// <summary>
        /// The gebruikerfiliaal set repeats the eight filiaal suffixes used for klant and uzk.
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
        /// datum and weeknummer are strings, not DateTime and int, so any formatting has already
        /// happened before they are assigned.
        /// </summary>
        public string datum { get; set; }
        public string weeknummer { get; set; }
        /// <summary>
        /// The uitlenerplaatsing block mirrors uitleneruzk but has no code, kvkkopie or
        /// kvkafgiftedatum, so code that copies between the two blocks by suffix finds three fields
        /// with no match.
        /// </summary>
        public string uitlenerplaatsing_naam { get; set; }
        public string uitlenerplaatsing_contact_voorletters { get; set; }
        public string uitlenerplaatsing_contact_tussenvoegsel { get; set; }
        public string uitlenerplaatsing_contact_achternaam { get; set; }
        public string uitlenerplaatsing_contact_geslacht { get; set; }
        public string uitlenerplaatsing_contact_avt { get; set; }
        public string uitlenerplaatsing_contact_tav { get; set; }
        public string uitlenerplaatsing_contact_geachte { get; set; }
        public string uitlenerplaatsing_adres { get; set; }
        public string uitlenerplaatsing_postcode { get; set; }
        public string uitlenerplaatsing_plaats { get; set; }
        public string uitlenerplaatsing_land { get; set; }
        public string uitlenerplaatsing_telefoon { get; set; }
        public string uitlenerplaatsing_fax { get; set; }
        public string uitlenerplaatsing_email { get; set; }
        public string uitlenerplaatsing_kvknummer { get; set; }
        public string uitlenerplaatsing_btwnummer { get; set; }
        public string uitlenerplaatsing_crediteurnr { get; set; }
        public string uitlenerplaatsing_grekening { get; set; }
        /// <summary>
        /// The percentage is a decimal that defaults to 0, like its uitleneruzk counterpart.
        /// </summary>
        public decimal uitlenerplaatsing_grekeningperc { get; set; }
        public Nullable<DateTime> uitlenerplaatsing_contract_start { get; set; }
        /// <summary>
        /// The end date is nullable and may stay null while contract_start is set.
        /// </summary>
        public Nullable<DateTime> uitlenerplaatsing_contract_eind { get; set; }
        public string uitlenerplaatsing_groep { get; set; }
        /// <summary>
        /// The opmerkingen are held as a plain string, with no length limit enforced.
        /// </summary>
        public string uitlenerplaatsing_opmerkingen { get; set; }
    }
}
