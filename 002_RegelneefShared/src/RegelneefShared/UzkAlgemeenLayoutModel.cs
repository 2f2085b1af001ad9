/*
 * Carries the data for one layout as plain mutable objects with no behaviour: a root object of
 * lists, one wide flat row model, and three small row models for related entries. Each small row
 * carries an integer parent_id, but nothing here ties those ids to uzk_uk_id or checks them, so
 * matching rows to their main record is left to whoever fills or reads the lists. Every property
 * is an auto-property without an initializer, so reference-typed values, lists included, start as
 * null, and int and decimal values start at 0.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared
{
    /// <summary>
    /// Root container. Each list may be null, empty or hold several rows, and no count is enforced,
    /// so code that reads MainList[0] must check the list first.
    /// </summary>
    public class UzkAlgemeenLayoutModel
    {
        public List<UzkAlgemeenLayoutMainModel> MainList { get; set; }
        /// <summary>
        /// UzkCertiList and UitleenCertiList are typed as object lists, so any row type can be
        /// stored in them and readers must cast or inspect each item at run time.
        /// </summary>
        public List<object> UzkCertiList { get; set; }
        public List<object> UitleenCertiList { get; set; }
        public List<UzkAlgemeenLayoutFunctieModel> FunctieList { get; set; }
        public List<UzkAlgemeenLayoutOpleidModel> OpleidList { get; set; }
        public List<UzkAlgemeenLayoutErvaringModel> ErvaringList { get; set; }
        public List<UzkAlgemeenLayoutTaalModel> TaalList { get; set; }
        public List<UzkAlgemeenLayoutCertiModel> CertiList { get; set; }
        public List<UzkAlgemeenLayoutCertificaatModel> CertificaatList { get; set; }
        public List<LayoutContactRegelneefModel> LayoutContactList { get; set; }




    }


    /// <summary>
    /// One flat row that merges several groups of fields, marked by prefix: uzk_ for the record
    /// itself, then uzkfiliaal_, uzkfinadmin_, uitleneruzk_, gebruikerfiliaal_ and gebruiker_, plus
    /// datum and weeknummer. Every value is read from this single object without following
    /// references.
    /// </summary>
    public class UzkAlgemeenLayoutMainModel
    {
        /// <summary>
        /// uzk_uk_id is the only integer key in this class. A value of 0 can mean either a real id
        /// of zero or a property never set, because int has no null.
        /// </summary>
        public int uzk_uk_id { get; set; }
        public string uzk_qrcode { get; set; }
        public string uzk_personeelsnr { get; set; }
        public string uzk_sofinr { get; set; }
        public string uzk_roepnaam { get; set; }
        public string uzk_voorletters { get; set; }
        public string uzk_tussenvoegsel { get; set; }
        public string uzk_achternaam { get; set; }
        public string uzk_achternaam_voor_tussen { get; set; }
        public string uzk_voor_tussen_achternaam { get; set; }
        public string uzk_tav { get; set; }
        public string uzk_geachte { get; set; }
        public string uzk_straat { get; set; }
        public string uzk_huisnr { get; set; }
        public string uzk_toevoegsel { get; set; }
        /// <summary>
        /// uzk_adres sits beside the separate straat, huisnr and toevoegsel parts, and nothing here
        /// builds one from the others, so they agree only if the filler sets all of them.
        /// </summary>
        public string uzk_adres { get; set; }
        public string uzk_postcode { get; set; }
        public string uzk_plaats { get; set; }
        public string uzk_land { get; set; }
        /// <summary>
        /// The _afw and _afw2 groups repeat the main address group field for field, giving two more
        /// address sets that are equally unchecked and may be entirely null.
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
        /// Dates are DateTime?, so null marks a missing value, while the int and decimal properties
        /// cannot express absence and read 0 when unset.
        /// </summary>
        public DateTime? uzk_inschrijfdatum { get; set; }
        public DateTime? uzk_laatstcontact { get; set; }
        public string uzk_email { get; set; }
        public string uzk_identiteitsbewijs { get; set; }
        public string uzk_paspoortnr { get; set; }
        public DateTime? uzk_paspoortgeldig { get; set; }
        public string uzk_verblijfsverg { get; set; }
        public DateTime? uzk_verblijfsverggeldig { get; set; }
        public string uzk_rijbewijsnr { get; set; }
        public DateTime? uzk_rijbewijsgeldig { get; set; }
        /// <summary>
        /// The uzk_rijbewijs fields are strings, so whatever value is set passes through as text
        /// and the allowed values are decided by the code that fills them.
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
        public DateTime? uzk_geboortedatum { get; set; }
        public string uzk_geboorteplaats { get; set; }
        public string uzk_geboorteland { get; set; }
        /// <summary>
        /// uzk_leeftijd is stored apart from uzk_geboortedatum and nothing here recomputes it, so
        /// it reads 0 unless set and can disagree with the birth date.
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
        /// Amount fields are decimal, so they keep exact base-ten values without binary rounding;
        /// they carry no currency or scale, and any formatting happens where they are read.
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
        /// Each phase has a nullable begin and eind pair. Nothing checks that begin comes before
        /// eind or that phases do not overlap, and either end may be null on its own.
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
        /// The three lettered functietabelgroep values and the plain uzk_functietabelgroep are
        /// independent ints; none is derived from the others, and each reads 0 when unset.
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
        public DateTime? uitleneruzk_kvkafgiftedatum { get; set; }
        public string uitleneruzk_btwnummer { get; set; }
        public string uitleneruzk_crediteurnr { get; set; }
        public string uitleneruzk_grekening { get; set; }
        /// <summary>
        /// uitleneruzk_grekeningperc is a decimal with no range check, so this class does not fix
        /// whether a percentage is stored as a fraction or as a whole number.
        /// </summary>
        public decimal uitleneruzk_grekeningperc { get; set; }
        public DateTime? uitleneruzk_contract_start { get; set; }
        public DateTime? uitleneruzk_contract_eind { get; set; }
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
        /// datum and weeknummer are strings rather than DateTime and int, so their text format is
        /// decided by the code that sets them and is kept exactly as given.
        /// </summary>
        public string datum { get; set; }
        public string weeknummer { get; set; }

    }

    /// <summary>
    /// Row for one functie entry. parent_id is its only link to a main row; several rows may share
    /// one parent_id, and no order is imposed on them.
    /// </summary>
    public class UzkAlgemeenLayoutFunctieModel
    {
        public int parent_id { get; set; }
        public string functie_naam { get; set; }
        public string functie_code { get; set; }
        public string functie_fincode { get; set; }
    }


    /// <summary>
    /// Row for one opleid entry, linked by parent_id in the same way. opleid_periode and
    /// opleid_voltooid are strings, so their values are free text supplied by the filler.
    /// </summary>
    public class UzkAlgemeenLayoutOpleidModel
    {
        public int parent_id { get; set; }
        public string opleid_naam { get; set; }
        public string opleid_instituut { get; set; }
        public string opleid_periode { get; set; }
        public string opleid_voltooid { get; set; }
    }

    /// <summary>
    /// Row for one ervaring entry, holding only strings besides parent_id. ervaring_periode is
    /// text, so periods cannot be compared or sorted as dates without parsing.
    /// </summary>
    public class UzkAlgemeenLayoutErvaringModel
    {
        public int parent_id { get; set; }
        public string ervaring_bedrijf { get; set; }
        public string ervaring_plaats { get; set; }
        public string ervaring_periode { get; set; }
        public string ervaring_functie { get; set; }
        public string ervaring_werkzaamheden { get; set; }
        public string ervaring_referentie { get; set; }
        public string ervaring_redenvertrek { get; set; }
    }
}
