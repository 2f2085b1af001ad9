using PetaPoco;
using System;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[Plaatsing]")]
    [PrimaryKey("pl_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class Plaatsing
    {
        [Column] public bool      pl_AanvangsControle    { get; set; }   // pl_AanvangsControle (bit)
        /// <summary>
        /// The date columns are DateTime? so that NULL, meaning no date set, can be read without a
        /// conversion error.
        /// </summary>
        [Column] public DateTime? pl_AanvangsControleDat { get; set; }   // pl_AanvangsControleDat (datetime)
        [Column] public int       pl_AfstandWoonwerk     { get; set; }   // pl_AfstandWoonwerk (int)
        /// <summary>
        /// The nullable int? foreign keys may be NULL. The plain int ones, such as pl_fu_id,
        /// pl_kl_id and pl_uk_id, default to 0 when not set before insert.
        /// </summary>
        [Column] public int?      pl_av_id               { get; set; }   // pl_av_id (int)
        [Column] public DateTime? pl_basisOvkDat         { get; set; }   // pl_basisOvkDat (datetime)
        [Column] public int?      pl_bm_id               { get; set; }   // pl_bm_id (int)
        [Column] public int?      pl_bt_id               { get; set; }   // pl_bt_id (int)
        [Column] public int?      pl_bv_id               { get; set; }   // pl_bv_id (int)
        [Column] public int?      pl_ca_id               { get; set; }   // pl_ca_id (int)
        [Column] public bool      pl_CaoInlener          { get; set; }   // pl_CaoInlener (bit)
        [Column] public decimal   pl_CaoUren             { get; set; }   // pl_CaoUren (decimal)
        [Column] public string    pl_Contactpersoon      { get; set; }   // pl_Contactpersoon (varchar)
        /// <summary>
        /// The numeric meaning of this int is not defined in this class.
        /// </summary>
        [Column] public int       pl_DatTrigger          { get; set; }   // pl_DatTrigger (int)
        [Column] public int       pl_docs_alg            { get; set; }   // pl_docs_alg (int)
        [Column] public int       pl_docs_orderbev       { get; set; }   // pl_docs_orderbev (int)
        /// <summary>
        /// The weekday fields come in sets of three: a bit flag, a times string and a decimal hours
        /// value, named Ma, Di, Wo, Do, Vr, Za and Zo. A change to one day's set usually needs the
        /// same change for the other six.
        /// </summary>
        [Column] public bool      pl_DpBasisDi           { get; set; }   // pl_DpBasisDi (bit)
        [Column] public string    pl_DpBasisDi_tijden    { get; set; }   // pl_DpBasisDi_tijden (varchar)
        [Column] public decimal   pl_DpBasisDi_uren      { get; set; }   // pl_DpBasisDi_uren (decimal)
        [Column] public bool      pl_DpBasisDo           { get; set; }   // pl_DpBasisDo (bit)
        [Column] public string    pl_DpBasisDo_tijden    { get; set; }   // pl_DpBasisDo_tijden (varchar)
        [Column] public decimal   pl_DpBasisDo_uren      { get; set; }   // pl_DpBasisDo_uren (decimal)
        [Column] public bool      pl_DpBasisMa           { get; set; }   // pl_DpBasisMa (bit)
        [Column] public string    pl_DpBasisMa_tijden    { get; set; }   // pl_DpBasisMa_tijden (varchar)
        [Column] public decimal   pl_DpBasisMa_uren      { get; set; }   // pl_DpBasisMa_uren (decimal)
        [Column] public bool      pl_DpBasisVr           { get; set; }   // pl_DpBasisVr (bit)
        [Column] public string    pl_DpBasisVr_tijden    { get; set; }   // pl_DpBasisVr_tijden (varchar)
        [Column] public decimal   pl_DpBasisVr_uren      { get; set; }   // pl_DpBasisVr_uren (decimal)
        [Column] public bool      pl_DpBasisWo           { get; set; }   // pl_DpBasisWo (bit)
        [Column] public string    pl_DpBasisWo_tijden    { get; set; }   // pl_DpBasisWo_tijden (varchar)
        [Column] public decimal   pl_DpBasisWo_uren      { get; set; }   // pl_DpBasisWo_uren (decimal)
        [Column] public bool      pl_DpBasisZa           { get; set; }   // pl_DpBasisZa (bit)
        [Column] public string    pl_DpBasisZa_tijden    { get; set; }   // pl_DpBasisZa_tijden (varchar)
        [Column] public decimal   pl_DpBasisZa_uren      { get; set; }   // pl_DpBasisZa_uren (decimal)
        [Column] public bool      pl_DpBasisZo           { get; set; }   // pl_DpBasisZo (bit)
        [Column] public string    pl_DpBasisZo_tijden    { get; set; }   // pl_DpBasisZo_tijden (varchar)
        [Column] public decimal   pl_DpBasisZo_uren      { get; set; }   // pl_DpBasisZo_uren (decimal)
        /// <summary>
        /// These two flags sit alongside the per-day _tijden and _uren columns. Nothing in this
        /// class keeps the flags and those values consistent.
        /// </summary>
        [Column] public bool      pl_DpMetTijden         { get; set; }   // pl_DpMetTijden (bit)
        [Column] public bool      pl_DpMetUren           { get; set; }   // pl_DpMetUren (bit)
        [Column] public decimal   pl_EigAccom            { get; set; }   // pl_EigAccom (decimal)
        [Column] public decimal   pl_Eigenbijdrage       { get; set; }   // pl_Eigenbijdrage (decimal)
        [Column] public decimal   pl_EigPBM              { get; set; }   // pl_EigPBM (decimal)
        [Column] public decimal   pl_EigTrans            { get; set; }   // pl_EigTrans (decimal)
        /// <summary>
        /// Nullable, so an open-ended placement can have no end date. Nothing here checks that
        /// pl_Eind falls after pl_Start.
        /// </summary>
        [Column] public DateTime? pl_Eind                { get; set; }   // pl_Eind (datetime)
        [Column] public int?      pl_ev_id               { get; set; }   // pl_ev_id (int)
        [Column] public string    pl_Evaluatie           { get; set; }   // pl_Evaluatie (varchar)
        [Column] public decimal   pl_Fee                 { get; set; }   // pl_Fee (decimal)
        [Column] public int?      pl_ft_id               { get; set; }   // pl_ft_id (int)
        [Column] public int       pl_fu_id               { get; set; }   // pl_fu_id (int)
        /// <summary>
        /// The functiegroep fields and pl_periodiek map tinyint columns as byte, so only values 0
        /// to 255 fit. Casting a larger int to byte wraps around silently.
        /// </summary>
        [Column] public byte      pl_functiegroep        { get; set; }   // pl_functiegroep (tinyint)
        [Column] public byte      pl_functiegroep_A      { get; set; }   // pl_functiegroep_A (tinyint)
        [Column] public byte      pl_functiegroep_B      { get; set; }   // pl_functiegroep_B (tinyint)
        [Column] public byte      pl_functiegroep_C      { get; set; }   // pl_functiegroep_C (tinyint)
        /// <summary>
        /// Generated on insert because AutoIncrement is true. PlaatsingDat, PlaatsingLoonComp,
        /// PlaatsingPerc and PlaatsingWeek point back to it through their _pl_id columns.
        /// </summary>
        [Column] public int       pl_id                  { get; set; }   // pl_id (int)
        [Column] public int       pl_kl_id               { get; set; }   // pl_kl_id (int)
        [Column] public decimal   pl_KmVerg              { get; set; }   // pl_KmVerg (decimal)
        [Column] public decimal   pl_Kostprijs           { get; set; }   // pl_Kostprijs (decimal)
        [Column] public string    pl_Locatie             { get; set; }   // pl_Locatie (varchar)
        [Column] public decimal   pl_NettoVerg           { get; set; }   // pl_NettoVerg (decimal)
        [Column] public bool      pl_OpdrachtTek         { get; set; }   // pl_OpdrachtTek (bit)
        [Column] public DateTime? pl_OpdrachtTekDat      { get; set; }   // pl_OpdrachtTekDat (datetime)
        [Column] public string    pl_Opmerk              { get; set; }   // pl_Opmerk (varchar)
        [Column] public string    pl_Ordernr             { get; set; }   // pl_Ordernr (varchar)
        [Column] public byte      pl_periodiek           { get; set; }   // pl_periodiek (tinyint)
        [Column] public int?      pl_ps_id               { get; set; }   // pl_ps_id (int)
        [Column] public decimal   pl_ReisUrenVerg        { get; set; }   // pl_ReisUrenVerg (decimal)
        [Column] public DateTime? pl_schemaStart         { get; set; }   // pl_schemaStart (datetime)
        [Column] public DateTime? pl_Start               { get; set; }   // pl_Start (datetime)
        /// <summary>
        /// Rates, wages and costs are decimal, which keeps cent values exact in sums. For example,
        /// 0.10m + 0.20m equals exactly 0.30m.
        /// </summary>
        [Column] public decimal   pl_Tarief              { get; set; }   // pl_Tarief (decimal)
        [Column] public decimal   pl_ToeslagLoon         { get; set; }   // pl_ToeslagLoon (decimal)
        [Column] public int?      pl_ui_id               { get; set; }   // pl_ui_id (int)
        [Column] public bool      pl_UitzendBevestTek    { get; set; }   // pl_UitzendBevestTek (bit)
        [Column] public DateTime? pl_UitzendBevestTekDat { get; set; }   // pl_UitzendBevestTekDat (datetime)
        [Column] public int       pl_uk_id               { get; set; }   // pl_uk_id (int)
        [Column] public decimal   pl_Uurloon             { get; set; }   // pl_Uurloon (decimal)
        [Column] public decimal   pl_UurloonCao          { get; set; }   // pl_UurloonCao (decimal)
        [Column] public string    pl_werk                { get; set; }   // pl_werk (varchar)
        [Column] public string    pl_Werktijden          { get; set; }   // pl_Werktijden (varchar)
        [Column] public bool      pl_zzp                 { get; set; }   // pl_zzp (bit)
    }
}
