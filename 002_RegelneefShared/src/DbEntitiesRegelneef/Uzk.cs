/*
 * Maps one row of [dbo].[Uzk], keyed by uk_id, to a flat PetaPoco object that computes and checks
 * nothing, so any relation between its columns must be kept by the code that fills it. Under
 * ExplicitColumns each property maps to the column of the same name. Properties are sorted by
 * name, ignoring case, which scatters related fields. Nullable types let a column stay NULL.
 * Non-nullable value types start as 0, false or DateTime.MinValue on a new instance and are
 * written that way if left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;
using PetaPoco;
namespace DbEntitiesRegelneef
{
	[TableName("[dbo].[Uzk]")]
	[PrimaryKey("uk_id")]
	[ExplicitColumns]
	public class Uzk
	{
		/// <summary>
		/// The uk_AbuContB_f and uk_AbuContE_f sets carry the same ten suffixes: f1, f21 to f28,
		/// and f3. Every member is nullable, so an unset one stays NULL.
		/// </summary>
		[Column] public DateTime? uk_AbuContB_f1 { get; set; }
		[Column] public DateTime? uk_AbuContB_f21 { get; set; }
		[Column] public DateTime? uk_AbuContB_f22 { get; set; }
		[Column] public DateTime? uk_AbuContB_f23 { get; set; }
		[Column] public DateTime? uk_AbuContB_f24 { get; set; }
		[Column] public DateTime? uk_AbuContB_f25 { get; set; }
		[Column] public DateTime? uk_AbuContB_f26 { get; set; }
		[Column] public DateTime? uk_AbuContB_f27 { get; set; }
		[Column] public DateTime? uk_AbuContB_f28 { get; set; }
		[Column] public DateTime? uk_AbuContB_f3 { get; set; }
		[Column] public DateTime? uk_AbuContE_f1 { get; set; }
		[Column] public DateTime? uk_AbuContE_f21 { get; set; }
		[Column] public DateTime? uk_AbuContE_f22 { get; set; }
		[Column] public DateTime? uk_AbuContE_f23 { get; set; }
		[Column] public DateTime? uk_AbuContE_f24 { get; set; }
		[Column] public DateTime? uk_AbuContE_f25 { get; set; }
		[Column] public DateTime? uk_AbuContE_f26 { get; set; }
		[Column] public DateTime? uk_AbuContE_f27 { get; set; }
		[Column] public DateTime? uk_AbuContE_f28 { get; set; }
		[Column] public DateTime? uk_AbuContE_f3 { get; set; }
		/// <summary>
		/// The Abu set has only an f1 instroom byte, while the plain uk_ContInstroom set has f1,
		/// f21 and f22. As bytes, each holds 0 to 255.
		/// </summary>
		[Column] public byte uk_AbuContInstroom_f1 { get; set; }
		[Column] public int uk_acties { get; set; }
		/// <summary>
		/// Each address text field has an Afw twin: uk_Adres with uk_adresAfw, and likewise for
		/// Huisnr, Plaats, Postcode and Toev. The twins are separate columns, and nothing here
		/// copies one into the other.
		/// </summary>
		[Column] public string uk_Adres { get; set; }
		[Column] public string uk_adresAfw { get; set; }
		/// <summary>
		/// Unlike most id columns here, uk_bb_id, uk_fo_id and uk_id_id are non-nullable, so each
		/// is written as 0 if never set.
		/// </summary>
		[Column] public int uk_bb_id { get; set; }
		/// <summary>
		/// These are seven flags with two-letter suffixes plus uk_besPerDag, all independent bools.
		/// Nothing here ties uk_besPerDag to the other seven.
		/// </summary>
		[Column] public bool uk_besDi { get; set; }
		[Column] public bool uk_besDo { get; set; }
		[Column] public bool uk_besMa { get; set; }
		[Column] public bool uk_besPerDag { get; set; }
		[Column] public bool uk_besVr { get; set; }
		[Column] public bool uk_besWo { get; set; }
		[Column] public bool uk_besZa { get; set; }
		[Column] public bool uk_besZo { get; set; }
		[Column] public string uk_betnaam { get; set; }
		[Column] public string uk_betplaats { get; set; }
		[Column] public int? uk_bg_id { get; set; }
		[Column] public string uk_bic { get; set; }
		[Column] public bool uk_blok { get; set; }
		[Column] public int? uk_bm_id { get; set; }
		[Column] public int? uk_bv_id { get; set; }
		/// <summary>
		/// This is non-nullable, like uk_synced, so a new instance holds DateTime.MinValue until it
		/// is set. Whether the database accepts that value depends on the column's SQL type.
		/// </summary>
		[Column] public DateTime uk_changed { get; set; }
		[Column] public bool uk_ContantBet { get; set; }
		/// <summary>
		/// The plain uk_ContB_f and uk_ContE_f sets use a different ten suffixes from the Abu sets:
		/// f1, f21, f22, f31 to f36, and f4. Code that walks both kinds of stage can't share one
		/// suffix list.
		/// </summary>
		[Column] public DateTime? uk_ContB_f1 { get; set; }
		[Column] public DateTime? uk_ContB_f21 { get; set; }
		[Column] public DateTime? uk_ContB_f22 { get; set; }
		[Column] public DateTime? uk_ContB_f31 { get; set; }
		[Column] public DateTime? uk_ContB_f32 { get; set; }
		[Column] public DateTime? uk_ContB_f33 { get; set; }
		[Column] public DateTime? uk_ContB_f34 { get; set; }
		[Column] public DateTime? uk_ContB_f35 { get; set; }
		[Column] public DateTime? uk_ContB_f36 { get; set; }
		[Column] public DateTime? uk_ContB_f4 { get; set; }
		/// <summary>
		/// uk_ContBegin and uk_ContEind sit outside the suffixed sets, and nothing here keeps them
		/// in line with the staged dates.
		/// </summary>
		[Column] public DateTime? uk_ContBegin { get; set; }
		[Column] public DateTime? uk_ContE_f1 { get; set; }
		[Column] public DateTime? uk_ContE_f21 { get; set; }
		[Column] public DateTime? uk_ContE_f22 { get; set; }
		[Column] public DateTime? uk_ContE_f31 { get; set; }
		[Column] public DateTime? uk_ContE_f32 { get; set; }
		[Column] public DateTime? uk_ContE_f33 { get; set; }
		[Column] public DateTime? uk_ContE_f34 { get; set; }
		[Column] public DateTime? uk_ContE_f35 { get; set; }
		[Column] public DateTime? uk_ContE_f36 { get; set; }
		[Column] public DateTime? uk_ContE_f4 { get; set; }
		[Column] public DateTime? uk_ContEind { get; set; }
		[Column] public string uk_ContFase { get; set; }
		[Column] public byte uk_ContInstroom_f1 { get; set; }
		[Column] public byte uk_ContInstroom_f21 { get; set; }
		[Column] public byte uk_ContInstroom_f22 { get; set; }
		[Column] public short uk_ContWeken { get; set; }
		[Column] public int? uk_dl_id { get; set; }
		[Column] public int uk_docs_bank { get; set; }
		[Column] public int uk_docs_foto { get; set; }
		[Column] public int uk_docs_id { get; set; }
		[Column] public int uk_docs_rbw { get; set; }
		[Column] public int uk_docs_verblijf { get; set; }
		[Column] public string uk_Eigenschappen { get; set; }
		[Column] public bool uk_eigenvervoer { get; set; }
		[Column] public string uk_Email { get; set; }
		[Column] public int? uk_fa_id { get; set; }
		[Column] public string uk_facebook { get; set; }
		[Column] public int? uk_fi_id { get; set; }
		[Column] public int uk_fo_id { get; set; }
		[Column] public int? uk_ft_id { get; set; }
		[Column] public byte uk_functiegroep { get; set; }
		[Column] public byte uk_functiegroep_A { get; set; }
		[Column] public byte uk_functiegroep_B { get; set; }
		[Column] public byte uk_functiegroep_C { get; set; }
		[Column] public string uk_functies { get; set; }
		[Column] public DateTime? uk_Geboorte { get; set; }
		[Column] public string uk_GeboortePlaats { get; set; }
		[Column] public Guid? uk_guid { get; set; }
		[Column] public bool uk_hefkortingLB { get; set; }
		[Column] public string uk_Huisnr { get; set; }
		[Column] public string uk_huisnrAfw { get; set; }
		/// <summary>
		/// This is the key named in PrimaryKey. By PetaPoco's default it is auto-increment, so
		/// Insert omits it and writes the generated id back here.
		/// </summary>
		[Column] public int uk_id { get; set; }
		[Column] public int uk_id_id { get; set; }
		[Column] public bool uk_idchecked { get; set; }
		[Column] public string uk_idextern { get; set; }
		[Column] public string uk_Init { get; set; }
		[Column] public bool uk_insChecked { get; set; }
		[Column] public DateTime? uk_Inschrijfdat { get; set; }
		[Column] public bool uk_inschrijver { get; set; }
		[Column] public int? uk_ir_id { get; set; }
		[Column] public string uk_kenmerken { get; set; }
		/// <summary>
		/// This and the other decimal properties hold exact base-ten values rather than binary
		/// floating point. They are uk_NettoVerg, uk_ToeslagLoon, uk_Uurloon and the five uk_verlof
		/// fields.
		/// </summary>
		[Column] public decimal uk_Kostprijs { get; set; }
		[Column] public int? uk_la_idAdr { get; set; }
		[Column] public int? uk_la_idAdrAfw { get; set; }
		[Column] public int? uk_la_idGeb { get; set; }
		[Column] public DateTime? uk_laatstActief { get; set; }
		[Column] public DateTime? uk_Laatstcontact { get; set; }
		[Column] public DateTime? uk_laatstSms { get; set; }
		/// <summary>
		/// This is stored beside uk_Geboorte, and nothing here derives one from the other, so the
		/// two can disagree.
		/// </summary>
		[Column] public int? uk_leeftijd { get; set; }
		[Column] public string uk_linkedin { get; set; }
		[Column] public bool uk_Man { get; set; }
		[Column] public string uk_map { get; set; }
		[Column] public int? uk_na_id { get; set; }
		[Column] public string uk_Naam { get; set; }
		[Column] public decimal uk_NettoVerg { get; set; }
		[Column] public string uk_Paspoort { get; set; }
		[Column] public DateTime? uk_PaspoortGeldig { get; set; }
		[Column] public byte uk_periodiek { get; set; }
		[Column] public string uk_Persnr { get; set; }
		[Column] public string uk_peselnr { get; set; }
		[Column] public string uk_Plaats { get; set; }
		[Column] public string uk_plaatsAfw { get; set; }
		[Column] public string uk_Postcode { get; set; }
		[Column] public string uk_postcodeAfw { get; set; }
		[Column] public bool uk_PostcodeBtl { get; set; }
		[Column] public int? uk_rb_id { get; set; }
		/// <summary>
		/// These are eight independent flags, A through T. uk_rbwGeldig, uk_rbwNr and uk_docs_rbw
		/// are held in separate columns.
		/// </summary>
		[Column] public bool uk_rbw_A { get; set; }
		[Column] public bool uk_rbw_B { get; set; }
		[Column] public bool uk_rbw_BE { get; set; }
		[Column] public bool uk_rbw_C { get; set; }
		[Column] public bool uk_rbw_CE { get; set; }
		[Column] public bool uk_rbw_D { get; set; }
		[Column] public bool uk_rbw_DE { get; set; }
		[Column] public bool uk_rbw_T { get; set; }
		[Column] public DateTime? uk_rbwGeldig { get; set; }
		[Column] public string uk_rbwNr { get; set; }
		[Column] public string uk_rcinvitecode { get; set; }
		[Column] public string uk_rcinviteurl { get; set; }
		[Column] public string uk_reknr { get; set; }
		[Column] public bool uk_scholier { get; set; }
		[Column] public bool uk_Slapend { get; set; }
		[Column] public string uk_Sofinr { get; set; }
		[Column] public DateTime uk_synced { get; set; }
		[Column] public string uk_taalbuffer { get; set; }
		/// <summary>
		/// Each uk_TelNSms flag shares its number with a uk_TelefoonN string, but the flag is
		/// stored whether or not that number is filled in.
		/// </summary>
		[Column] public bool uk_Tel1Sms { get; set; }
		[Column] public bool uk_Tel2Sms { get; set; }
		[Column] public bool uk_Tel3Sms { get; set; }
		[Column] public string uk_Telefoon1 { get; set; }
		[Column] public string uk_Telefoon2 { get; set; }
		[Column] public string uk_Telefoon3 { get; set; }
		[Column] public decimal uk_ToeslagLoon { get; set; }
		[Column] public string uk_Toev { get; set; }
		[Column] public string uk_toevAfw { get; set; }
		[Column] public string uk_Tussen { get; set; }
		[Column] public string uk_ub_uid { get; set; }
		[Column] public int? uk_ui_id { get; set; }
		[Column] public int? uk_un_id { get; set; }
		[Column] public int? uk_us_idIns { get; set; }
		[Column] public int? uk_us_idRelbeh { get; set; }
		[Column] public decimal uk_Uurloon { get; set; }
		[Column] public string uk_verblijfsverg { get; set; }
		[Column] public DateTime? uk_verblijfsvergGeldig { get; set; }
		/// <summary>
		/// The five uk_verlof decimals are separate columns. Nothing here computes uk_verlofSaldo
		/// from the others, so any balance between them must be kept by whoever writes them.
		/// </summary>
		[Column] public decimal uk_verlofSaldo { get; set; }
		[Column] public decimal uk_verlofStandaard { get; set; }
		[Column] public decimal uk_verlofTotaal { get; set; }
		[Column] public decimal uk_verlofTransport { get; set; }
		[Column] public decimal uk_verlofVerbruik { get; set; }
		[Column] public string uk_Voornaam { get; set; }
		[Column] public string uk_waarschuwen { get; set; }
		[Column] public string uk_Zorgpolis { get; set; }
		[Column] public int? uk_zv_id { get; set; }
		[Column] public bool uk_zzp { get; set; }
	}
}
