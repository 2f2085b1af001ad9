/*
 * Plain data classes with no methods, constructors or validation, only auto-properties with public
 * getters and setters. The classes ending in LayoutModel are containers: each holds one MainList
 * of row objects plus further lists of detail rows. The remaining classes are flat rows whose
 * fields share a prefix per group, such as uzk_, uitleneruzk_ or gebruikerfiliaal_. Whoever builds
 * an instance must set every value and list, because nothing here computes, links or checks one
 * field against another.
 */
using System.Collections.Generic;
using System;

namespace RegelneefShared {
    /// <summary>
    /// Row of three fields. The int field defaults to 0 when unset. The explicit null on the string
    /// and the nullable date matches what C# assigns anyway, so a missing description and a missing
    /// date both read as null.
    /// </summary>
    public class KlantAlgemeenLayoutCertificaatModel {
        public int certificaat_kl_id { get; set; }
        public string certificaat_omschrijving { get; set; } = null;
        public DateTime? certificaat_geldigtot { get; set; } = null;
    }

    /// <summary>
    /// Every string here starts as null, and functie_kl_id starts as 0. Nothing here checks the
    /// code fields, so empty strings and duplicate codes pass through unchanged.
    /// </summary>
    public class KlantAlgemeenLayoutFunctieModel {
        public int functie_kl_id { get; set; }
        public string functie_naam { get; set; } = null;
        public string functie_code { get; set; } = null;
        public string functie_fincode { get; set; } = null;
    }

    /// <summary>
    /// cao_uren is a non-nullable decimal, so an unset value reads as 0m. A caller cannot tell "not
    /// filled" from a real zero without another signal, unlike cao_geldigtot, which stays null when
    /// absent.
    /// </summary>
    public class KlantAlgemeenLayoutCaoModel {
        public int cao_kl_id { get; set; }
        public string cao_naam { get; set; } = null;
        public decimal cao_uren { get; set; }
        public DateTime? cao_geldigtot { get; set; } = null;
        public string cao_opmerk { get; set; } = null;
    }

    /// <summary>
    /// MainList and ActieList have no initializer and are null until assigned, so code that
    /// enumerates them must check for null or ensure the builder always sets both.
    /// </summary>
    public class KlantContactLayoutModel {
        public List<KlantContactLayoutMainModel> MainList { get; set; }
        public List<KlantContactLayoutActieModel> ActieList { get; set; }
    }

    /// <summary>
    /// contact_datum is the only nullable date here. Every other field is a string, including
    /// address parts and phone numbers, so their format is whatever the builder supplies.
    /// </summary>
    public class KlantContactLayoutMainModel {
        public int contact_kc_id { get; set; }
        public DateTime? contact_datum { get; set; } = null;
        public string contact_naam { get; set; } = null;
        public string contact_adres { get; set; } = null;
        public string contact_postcode { get; set; } = null;
        public string contact_plaats { get; set; } = null;
        public string contact_contactpersoon { get; set; } = null;
        public string contact_telefoon { get; set; } = null;
        public string contact_fax { get; set; } = null;
        public string contact_email { get; set; } = null;
        public string contact_memo { get; set; } = null;
        public string contact_onderwerp { get; set; } = null;
        public string contact_door { get; set; } = null;
        public string contact_soortcontact { get; set; } = null;
    }

    /// <summary>
    /// Both this row and the main contact row carry an int ending in _kc_id. Nothing in these
    /// classes pairs an action with a contact, so any grouping has to be done by the caller.
    /// actie_gereed is a string rather than a bool, so its allowed values are not fixed by the
    /// type.
    /// </summary>
    public class KlantContactLayoutActieModel {
        public int actie_kc_id { get; set; }
        public string actie_memo { get; set; } = null;
        public DateTime? actie_datum { get; set; } = null;
        public string actie_gereed { get; set; } = null;
        public string actie_door_initialen { get; set; } = null;
    }

    /// <summary>
    /// Shared contact row used by the LayoutContactList of UitleenLayoutModel, UzkAbsentLayoutModel
    /// and UzkAccomLayoutModel. TableName and TableId are independent properties, and nothing here
    /// ties them to any other field.
    /// </summary>
    public class LayoutContactRegelneefModel {
        public string DisplayName { get; set; }
        public string Prefix { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string TableName { get; set; }
        public int TableId { get; set; }
    }

    /// <summary>
    /// Container for one lender layout. Four lists are strongly typed, but UitleenCertiList holds
    /// dynamic elements, so member access on its items is resolved only at run time. A misspelt
    /// member there fails when executed instead of when compiled. Every list is null until
    /// assigned.
    /// </summary>
    public class UitleenLayoutModel {
        public List<UitleenLayoutMainModel> MainList { get; set; }
        public List<dynamic> UitleenCertiList { get; set; }
        public List<UitleenLayoutTariefModel> TariefList { get; set; }
        public List<UitleenLayoutCertificaatModel> CertificaatList { get; set; }
        public List<LayoutContactRegelneefModel> LayoutContactList { get; set; }
    }

    /// <summary>
    /// Flat row for the uitlener_ group, with two extra fields at the end that lack the prefix.
    /// </summary>
    public class UitleenLayoutMainModel {
        public int uitlener_ui_id { get; set; }
        public string uitlener_naam { get; set; } = null;
        public string uitlener_code { get; set; } = null;
        public string uitlener_contact_voorletters { get; set; } = null;
        public string uitlener_contact_tussenvoegsel { get; set; } = null;
        public string uitlener_contact_achternaam { get; set; } = null;
        public string uitlener_contact_geslacht { get; set; } = null;
        public string uitlener_contact_avt { get; set; } = null;
        public string uitlener_contact_tav { get; set; } = null;
        public string uitlener_contact_geachte { get; set; } = null;
        public string uitlener_adres { get; set; } = null;
        public string uitlener_postcode { get; set; } = null;
        public string uitlener_plaats { get; set; } = null;
        public string uitlener_land { get; set; } = null;
        public string uitlener_telefoon { get; set; } = null;
        public string uitlener_fax { get; set; } = null;
        public string uitlener_email { get; set; } = null;
        public string uitlener_kvknummer { get; set; } = null;
        public string uitlener_btwnummer { get; set; } = null;
        public string uitlener_crediteurnr { get; set; } = null;
        public string uitlener_grekening { get; set; } = null;
        /// <summary>
        /// Non-nullable decimal that defaults to 0m. No range is enforced, so any decimal value,
        /// including negatives, is accepted.
        /// </summary>
        public decimal uitlener_grekeningperc { get; set; }
        /// <summary>
        /// The contract start and end dates are each nullable and set independently. Nothing
        /// ensures start precedes end.
        /// </summary>
        public DateTime? uitlener_contract_start { get; set; } = null;
        public DateTime? uitlener_contract_eind { get; set; } = null;
        public string uitlener_groep { get; set; } = null;
        public string uitlener_filiaal { get; set; } = null;
        public string uitlener_opmerkingen { get; set; } = null;
        /// <summary>
        /// datum and weeknummer are strings, not DateTime or int. Any date or week formatting is
        /// done by whoever sets them, and no parsing happens here.
        /// </summary>
        public string datum { get; set; } = null;
        public string weeknummer { get; set; } = null;
    }

    /// <summary>
    /// tarief_discipline has no initializer but still defaults to null like its siblings.
    /// tarief_bedrag defaults to 0m, so a missing amount and a zero amount look the same.
    /// </summary>
    public class UitleenLayoutTariefModel {
        public int tarief_ui_id { get; set; } 
        public string tarief_discipline { get; set; }
        public decimal tarief_bedrag { get; set; }
    }

    /// <summary>
    /// Same shape as KlantAlgemeenLayoutCertificaatModel apart from the id name, but it is a
    /// separate type. Moving data between the two needs an explicit copy of each property.
    /// </summary>
    public class UitleenLayoutCertificaatModel {
        public int certificaat_ui_id { get; set; }
        public string certificaat_omschrijving { get; set; } = null;
        public DateTime? certificaat_geldigtot { get; set; } = null;
    }

    /// <summary>
    /// Container whose list set is identical to UzkAccomLayoutModel's except for the MainList
    /// element type. Code written against one must be duplicated or generalized to serve the other.
    /// </summary>
    public class UzkAbsentLayoutModel {
        public List<UzkAbsentLayoutMainModel> MainList { get; set; }

        /// <summary>
        /// Both lists hold dynamic elements with no compile-time shape. Their members are checked
        /// only when accessed at run time.
        /// </summary>
        public List<dynamic> UzkCertiList { get; set; }
        public List<dynamic> UitleenCertiList { get; set; }

        public List<UzkAlgemeenLayoutOpleidModel> OpleidList { get; set; }
        public List<UzkAlgemeenLayoutErvaringModel> ErvaringList { get; set; }
        public List<UzkAlgemeenLayoutTaalModel> TaalList { get; set; }
        public List<UzkAlgemeenLayoutCertiModel> CertiList { get; set; }
        public List<UzkAlgemeenLayoutCertificaatModel> CertificaatList { get; set; }

        public List<LayoutContactRegelneefModel> LayoutContactList { get; set; }
    }

    /// <summary>
    /// One wide row combining absent_ fields, uzk_ fields, uzkfiliaal_, uzkfinadmin_, uitleneruzk_,
    /// gebruikerfiliaal_ and gebruiker_ groups, plus unprefixed datum and weeknummer. Consumers
    /// read everything from this single flat object instead of following references.
    /// </summary>
    public class UzkAbsentLayoutMainModel {
        public int absent_ub_id { get; set; }
        public DateTime? absent_datumaanvang { get; set; } = null;
        public DateTime? absent_datumeinde { get; set; } = null;
        public string absent_soort { get; set; } = null;
        public string absent_opmerking { get; set; } = null;
        public string absent_door { get; set; } = null;
        public int uzk_uk_id { get; set; }
        public string uzk_qrcode { get; set; } = null;
        public string uzk_personeelsnr { get; set; } = null;
        public string uzk_sofinr { get; set; } = null;
        public string uzk_roepnaam { get; set; } = null;
        public string uzk_voorletters { get; set; } = null;
        public string uzk_tussenvoegsel { get; set; } = null;
        public string uzk_achternaam { get; set; } = null;
        /// <summary>
        /// These two combined name strings sit beside the separate name parts above. They are plain
        /// properties, so nothing rebuilds them when a part changes, and they can disagree unless
        /// the builder sets all of them together.
        /// </summary>
        public string uzk_achternaam_voor_tussen { get; set; } = null;
        public string uzk_voor_tussen_achternaam { get; set; } = null;
        public string uzk_tav { get; set; } = null;
        public string uzk_geachte { get; set; } = null;
        public string uzk_straat { get; set; } = null;
        public string uzk_huisnr { get; set; } = null;
        public string uzk_toevoegsel { get; set; } = null;
        /// <summary>
        /// uzk_adres is stored alongside uzk_straat, uzk_huisnr and uzk_toevoegsel rather than
        /// derived from them, so the combined and split forms are only consistent if filled
        /// consistently.
        /// </summary>
        public string uzk_adres { get; set; } = null;
        public string uzk_postcode { get; set; } = null;
        public string uzk_plaats { get; set; } = null;
        public string uzk_land { get; set; } = null;
        /// <summary>
        /// The _afw and _afw2 groups repeat the same seven address fields as the base group. That
        /// gives three independent address sets, each of which may be entirely null.
        /// </summary>
        public string uzk_straat_afw { get; set; } = null;
        public string uzk_huisnr_afw { get; set; } = null;
        public string uzk_toevoegsel_afw { get; set; } = null;
        public string uzk_adres_afw { get; set; } = null;
        public string uzk_postcode_afw { get; set; } = null;
        public string uzk_plaats_afw { get; set; } = null;
        public string uzk_land_afw { get; set; } = null;
        public string uzk_straat_afw2 { get; set; } = null;
        public string uzk_huisnr_afw2 { get; set; } = null;
        public string uzk_toevoegsel_afw2 { get; set; } = null;
        public string uzk_adres_afw2 { get; set; } = null;
        public string uzk_postcode_afw2 { get; set; } = null;
        public string uzk_plaats_afw2 { get; set; } = null;
        public string uzk_land_afw2 { get; set; } = null;
        public string uzk_verblijfadres { get; set; } = null;
        public string uzk_geslacht { get; set; } = null;
        /// <summary>
        /// These fields are strings even where they could hold yes/no values, so their accepted
        /// values are not constrained by the type.
        /// </summary>
        public string uzk_slapend { get; set; } = null;
        public string uzk_idgecontroleerd { get; set; } = null;
        public string uzk_status { get; set; } = null;
        public string uzk_niveau { get; set; } = null;
        public string uzk_nationaliteit { get; set; } = null;
        public string uzk_kenmerken { get; set; } = null;
        public string uzk_relatiebeheerder { get; set; } = null;
        public DateTime? uzk_inschrijfdatum { get; set; } = null;
        public DateTime? uzk_laatstcontact { get; set; } = null;
        public string uzk_email { get; set; } = null;
        public string uzk_identiteitsbewijs { get; set; } = null;
        public string uzk_paspoortnr { get; set; } = null;
        public DateTime? uzk_paspoortgeldig { get; set; } = null;
        public string uzk_verblijfsverg { get; set; } = null;
        public DateTime? uzk_verblijfsverggeldig { get; set; } = null;
        public string uzk_rijbewijsnr { get; set; } = null;
        public DateTime? uzk_rijbewijsgeldig { get; set; } = null;
        public string uzk_rijbewijs { get; set; } = null;
        /// <summary>
        /// Each letter field is a separate string. Nothing relates them to uzk_rijbewijs or to
        /// uzk_rijbewijsgeldig.
        /// </summary>
        public string uzk_rijbewijs_a { get; set; } = null;
        public string uzk_rijbewijs_b { get; set; } = null;
        public string uzk_rijbewijs_c { get; set; } = null;
        public string uzk_rijbewijs_d { get; set; } = null;
        public string uzk_rijbewijs_be { get; set; } = null;
        public string uzk_rijbewijs_ce { get; set; } = null;
        public string uzk_rijbewijs_de { get; set; } = null;
        public string uzk_rijbewijs_t { get; set; } = null;
        public string uzk_eigenvervoer { get; set; } = null;
        public DateTime? uzk_geboortedatum { get; set; } = null;
        public string uzk_geboorteplaats { get; set; } = null;
        public string uzk_geboorteland { get; set; } = null;
        /// <summary>
        /// uzk_leeftijd is an int set independently of uzk_geboortedatum. It defaults to 0 and is
        /// not recomputed from the birth date, so the two can disagree.
        /// </summary>
        public int uzk_leeftijd { get; set; }
        public string uzk_telefoon1 { get; set; } = null;
        public string uzk_telefoon2 { get; set; } = null;
        public string uzk_telefoon3 { get; set; } = null;
        public string uzk_zorgverzekeraar { get; set; } = null;
        public string uzk_polisnr { get; set; } = null;
        public string uzk_beschikbaarheid { get; set; } = null;
        public string uzk_peselnr { get; set; } = null;
        /// <summary>
        /// The four decimals in this stretch default to 0m when unset, and no range or sign is
        /// enforced.
        /// </summary>
        public decimal uzk_brutoloon { get; set; }
        public string uzk_contantbetalen { get; set; } = null;
        public decimal uzk_toeslagloon { get; set; }
        public decimal uzk_nettovergoeding { get; set; }
        public decimal uzk_kostprijs { get; set; }
        public string uzk_bemiddelaar { get; set; } = null;
        public string uzk_uitlener { get; set; } = null;
        public string uzk_zzp { get; set; } = null;
        public string uzk_selectiefuncties { get; set; } = null;
        public string uzk_contractfase { get; set; } = null;
        public DateTime? uzk_begincontract { get; set; } = null;
        public DateTime? uzk_eindecontract { get; set; } = null;
        public string uzk_inschrijver { get; set; } = null;
        public string uzk_inschrijfreden { get; set; } = null;
        public string uzk_dossierlocatie { get; set; } = null;
        public string uzk_waarschuwen { get; set; } = null;
        public string uzk_rekeningsoort { get; set; } = null;
        public string uzk_rekening { get; set; } = null;
        public string uzk_bic { get; set; } = null;
        public string uzk_betalingtnv { get; set; } = null;
        public string uzk_betalingtnvplaats { get; set; } = null;
        public string uzk_heffingskortinglb { get; set; } = null;
        /// <summary>
        /// Each phase has a nullable begin and end date. Any of them may be null independently, and
        /// nothing checks that begin is on or before end or that phases do not overlap.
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
        public string uzk_functietabel { get; set; } = null;
        /// <summary>
        /// Four non-nullable ints default to 0, so an unset group or periodiek reads as 0.
        /// </summary>
        public int uzk_functietabelgroep_a { get; set; }
        public int uzk_functietabelgroep_b { get; set; }
        public int uzk_functietabelgroep_c { get; set; }
        public int uzk_functietabelgroep { get; set; }
        public int uzk_periodiek { get; set; }
        public string uzk_talen { get; set; } = null;
        public string uzk_eigenschappen { get; set; } = null;
        public string uzk_certificaten { get; set; } = null;
        public string uzk_bestandsmap { get; set; } = null;
        /// <summary>
        /// The uzkfiliaal_ group holds eight fields: naam, adres, postcode, plaats, telefoon, fax,
        /// email and kvk. The gebruikerfiliaal_ group further down has the same eight suffixes.
        /// </summary>
        public string uzkfiliaal_naam { get; set; } = null;
        public string uzkfiliaal_adres { get; set; } = null;
        public string uzkfiliaal_postcode { get; set; } = null;
        public string uzkfiliaal_plaats { get; set; } = null;
        public string uzkfiliaal_telefoon { get; set; } = null;
        public string uzkfiliaal_fax { get; set; } = null;
        public string uzkfiliaal_email { get; set; } = null;
        public string uzkfiliaal_kvk { get; set; } = null;
        public string uzkfinadmin_code { get; set; } = null;
        public string uzkfinadmin_naam { get; set; } = null;
        /// <summary>
        /// The uitleneruzk_ group repeats most fields of UitleenLayoutMainModel under a different
        /// prefix. It adds uitleneruzk_kvkkopie and uitleneruzk_kvkafgiftedatum and has no filiaal
        /// field. Copying from that class needs a property-by-property mapping.
        /// </summary>
        public string uitleneruzk_naam { get; set; } = null;
        public string uitleneruzk_code { get; set; } = null;
        public string uitleneruzk_contact_voorletters { get; set; } = null;
        public string uitleneruzk_contact_tussenvoegsel { get; set; } = null;
        public string uitleneruzk_contact_achternaam { get; set; } = null;
        public string uitleneruzk_contact_geslacht { get; set; } = null;
        public string uitleneruzk_contact_avt { get; set; } = null;
        public string uitleneruzk_contact_tav { get; set; } = null;
        public string uitleneruzk_contact_geachte { get; set; } = null;
        public string uitleneruzk_adres { get; set; } = null;
        public string uitleneruzk_postcode { get; set; } = null;
        public string uitleneruzk_plaats { get; set; } = null;
        public string uitleneruzk_land { get; set; } = null;
        public string uitleneruzk_telefoon { get; set; } = null;
        public string uitleneruzk_fax { get; set; } = null;
        public string uitleneruzk_email { get; set; } = null;
        public string uitleneruzk_kvknummer { get; set; } = null;
        public string uitleneruzk_kvkkopie { get; set; } = null;
        public DateTime? uitleneruzk_kvkafgiftedatum { get; set; } = null;
        public string uitleneruzk_btwnummer { get; set; } = null;
        public string uitleneruzk_crediteurnr { get; set; } = null;
        public string uitleneruzk_grekening { get; set; } = null;
        /// <summary>
        /// Decimal that defaults to 0m, matching uitlener_grekeningperc in UitleenLayoutMainModel.
        /// </summary>
        public decimal uitleneruzk_grekeningperc { get; set; }
        public DateTime? uitleneruzk_contract_start { get; set; } = null;
        public DateTime? uitleneruzk_contract_eind { get; set; } = null;
        public string uitleneruzk_groep { get; set; } = null;
        public string uitleneruzk_opmerkingen { get; set; } = null;
        /// <summary>
        /// gebruikerfiliaal_ and gebruiker_ fields are plain strings set by the builder, separate
        /// from the uzkfiliaal_ group even though the suffixes match.
        /// </summary>
        public string gebruikerfiliaal_naam { get; set; } = null;
        public string gebruikerfiliaal_adres { get; set; } = null;
        public string gebruikerfiliaal_postcode { get; set; } = null;
        public string gebruikerfiliaal_plaats { get; set; } = null;
        public string gebruikerfiliaal_telefoon { get; set; } = null;
        public string gebruikerfiliaal_fax { get; set; } = null;
        public string gebruikerfiliaal_email { get; set; } = null;
        public string gebruikerfiliaal_kvk { get; set; } = null;
        public string gebruiker_naam { get; set; } = null;
        public string gebruiker_functie { get; set; } = null;
        /// <summary>
        /// Same unprefixed datum and weeknummer strings as in UitleenLayoutMainModel, with the same
        /// rule: formatting is done by the caller.
        /// </summary>
        public string datum { get; set; } = null;
        public string weeknummer { get; set; } = null;
    }

    /// <summary>
    /// Container with the same nine lists as UzkAbsentLayoutModel, differing only in MainList's
    /// element type. All lists are null until assigned, and UzkCertiList and UitleenCertiList hold
    /// dynamic elements.
    /// </summary>
    public class UzkAccomLayoutModel {
        public List<UzkAccomLayoutMainModel> MainList { get; set; }

        /// <summary>
        /// As in the absent container, these dynamic lists are resolved only at run time, so a
        /// consumer must know the element shape the builder used.
        /// </summary>
        public List<dynamic> UzkCertiList { get; set; }
        public List<dynamic> UitleenCertiList { get; set; }

        public List<UzkAlgemeenLayoutOpleidModel> OpleidList { get; set; }
        public List<UzkAlgemeenLayoutErvaringModel> ErvaringList { get; set; }
        public List<UzkAlgemeenLayoutTaalModel> TaalList { get; set; }
        public List<UzkAlgemeenLayoutCertiModel> CertiList { get; set; }
        public List<UzkAlgemeenLayoutCertificaatModel> CertificaatList { get; set; }

        /// <summary>
        /// Uses the shared LayoutContactRegelneefModel row, so one contact-list builder can fill
        /// this container, the absent container and the lender container alike.
        /// </summary>
        public List<LayoutContactRegelneefModel> LayoutContactList { get; set; }
    }
}
