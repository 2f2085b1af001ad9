/*
 * Flat row of pw_, pl_, uk_, kl_ and other prefixed values, with no constructor, validation or
 * change notification. Setting one value never updates another. Any sum or difference among them
 * must be filled in by the code that builds the object. Defaults follow the language: strings
 * null, numbers 0, non-nullable dates DateTime.MinValue and nullable dates null.
 */
using System;

namespace RegelneefShared
{
    public class WerkbriefExtModel
    {
        public int pw_id { get; set; }
        public int pl_id { get; set; }
        public int pw_week { get; set; }
        /// <summary>
        /// pw_start and pw_eind are non-nullable, so an unset value reads as DateTime.MinValue
        /// rather than null. Compare pl_eind below, which can be null.
        /// </summary>
        public DateTime pw_start { get; set; }
        public DateTime pw_eind { get; set; }
        public decimal pw_ma { get; set; }
        public decimal pw_di { get; set; }
        public decimal pw_wo { get; set; }
        public decimal pw_do { get; set; }
        public decimal pw_vr { get; set; }
        public decimal pw_za { get; set; }
        public decimal pw_zo { get; set; }
        /// <summary>
        /// pw_totaaluren is a stored decimal, not derived from pw_ma through pw_zo here. Changing a
        /// day value leaves it as it was.
        /// </summary>
        public decimal pw_totaaluren { get; set; }
        public decimal pw_tijdvoortijdres { get; set; }
        public decimal pw_totaalurendec { get; set; }
        public decimal pw_vakantie { get; set; }
        public decimal pw_feest { get; set; }
        public decimal pw_kortverzuim { get; set; }
        public decimal pw_tijdvoortijdopname { get; set; }
        public decimal pw_doorbetaald { get; set; }
        public decimal pw_ziekte { get; set; }
        public decimal pw_urenfact { get; set; }
        public decimal pw_urenverschil { get; set; }
        public decimal pw_omzetcalc { get; set; }
        public decimal pw_omzetfact { get; set; }
        public decimal pw_omzetverschil { get; set; }
        public decimal pw_loontotaal { get; set; }
        public decimal pw_comploon { get; set; }
        public decimal pw_compfact { get; set; }
        public string pw_factnrinkoop { get; set; }
        public string pw_factnrverkoop { get; set; }
        /// <summary>
        /// weeklooncomp is one string, not a list of typed items, and it defaults to null.
        /// </summary>
        public string weeklooncomp { get; set; }
        public int pl_uk_id { get; set; }
        public int pl_kl_id { get; set; }
        public DateTime pl_start { get; set; }
        /// <summary>
        /// pl_eind is nullable while pl_start is not, so only the end can be left empty. Check
        /// HasValue before using it.
        /// </summary>
        public DateTime? pl_eind { get; set; }
        public string pl_locatie { get; set; }
        public string uk_persnr { get; set; }
        public string kl_naam { get; set; }
        public string kl_debnr { get; set; }
        public string kl_tel { get; set; }
        public string naaminit { get; set; }
        public string uk_voornaam { get; set; }
        public string uk_adres { get; set; }
        public string uk_postcode { get; set; }
        public string uk_plaats { get; set; }
        public string kl_zoeknaam { get; set; }
        public string adresvolafw { get; set; }
        public string uk_postcodeafw { get; set; }
        public string uk_plaatsafw { get; set; }
        public string fu_code { get; set; }
        public string fu_readcode { get; set; }
        public string fu_oms { get; set; }
        public string telefoon { get; set; }
        public string bm_naam { get; set; }
        public decimal pl_uurloon { get; set; }
        public decimal pl_toeslagloon { get; set; }
        public string pl_contactpersoon { get; set; }
        public decimal pl_tarief { get; set; }
        public decimal pl_eigenbijdrage { get; set; }
        public decimal pl_eigtrans { get; set; }
        public decimal pl_eigaccom { get; set; }
        public decimal pl_eigpbm { get; set; }
        public string pl_opmerk { get; set; }
        /// <summary>
        /// pl_afstandwoonwerk is an int, unlike the neighbouring decimal pl_ values, so it holds
        /// whole numbers only.
        /// </summary>
        public int pl_afstandwoonwerk { get; set; }
        public decimal pl_kmverg { get; set; }
        public string pl_evaluatie { get; set; }
        public string pl_werktijden { get; set; }
        public string pl_ordernr { get; set; }
        public string pl_werk { get; set; }
        public decimal pl_kostprijs { get; set; }
        public decimal pl_fee { get; set; }
        public decimal pl_nettoverg { get; set; }
        public int plaatsingdagen { get; set; }
        /// <summary>
        /// uk_geboorte and uk_paspoortgeldig are nullable, so a missing date stays null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? uk_geboorte { get; set; }
        public DateTime? uk_paspoortgeldig { get; set; }
        public string uk_sofinr { get; set; }
        public decimal pl_reisurenverg { get; set; }
        public string bv_oms { get; set; }
        public string bt_oms { get; set; }
        /// <summary>
        /// These are four separate ints with no link between them. Setting pl_functiegroep does not
        /// change the _a, _b or _c values.
        /// </summary>
        public int pl_functiegroep_a { get; set; }
        public int pl_functiegroep_b { get; set; }
        public int pl_functiegroep_c { get; set; }
        public int pl_functiegroep { get; set; }
        public int pl_periodiek { get; set; }
        public string fi_naamuzk { get; set; }
        public string fi_naamklant { get; set; }
        public string la_naamadr { get; set; }
        public string la_naamadrafw { get; set; }
        public string la_naamgeb { get; set; }
        public int pl_ft_id { get; set; }
        public string ft_oms { get; set; }
        public string zv_naam { get; set; }
        public string na_oms { get; set; }
        public string un_code { get; set; }
        public string uk_reknr { get; set; }
        public string bg_oms { get; set; }
        public string ui_naam { get; set; }
        public string uk_naam { get; set; }
        public string uk_init { get; set; }
        public string uk_tussen { get; set; }
        public string uk_email { get; set; }
        public decimal uk_verloftotaal { get; set; }
        public decimal uk_verlofsaldo { get; set; }
        public string verblijfadres { get; set; }
        public string contantbet { get; set; }
        public string uk_bic { get; set; }
        public string uk_peselnr { get; set; }
        public string uk_waarschuwen { get; set; }
        /// <summary>
        /// connectstatus is a plain int that defaults to 0. WeekPlanlijstModel carries a property
        /// with the same name and type.
        /// </summary>
        public int connectstatus { get; set; }
        public string us_naamrelbeh_uzk { get; set; }
    }
}
