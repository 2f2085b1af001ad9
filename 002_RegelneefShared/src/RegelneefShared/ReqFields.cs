/*
 * Defines a fixed set of string keys, each of whose value repeats the constant's own name letter
 * for letter. Callers get compile-checked keys instead of typing the literals. The names carry
 * short prefixes ending in an underscore that group related keys, and the list is kept in
 * alphabetical order. Because the members are const, each value is copied into every assembly that
 * uses it at that assembly's compile time. A changed value therefore only reaches a user once that
 * user is rebuilt.
 */
namespace RegelneefShared
{
	/// <summary>
	/// Has only const fields and no instance members, so keys are read through the class name, as
	/// in ReqFields.KL_NAAM, without creating an instance.
	/// </summary>
	public class ReqFields
	{
		/// <summary>
		/// Entries are sorted by full name. Inserting a new key at its alphabetical place keeps the
		/// prefix groups together.
		/// </summary>
		public const string AV_OMS			 = "AV_OMS";
		public const string BG_OMS			 = "BG_OMS";
		public const string BM_NAAM			 = "BM_NAAM";
		public const string BR_OMS			 = "BR_OMS";
		public const string BT_OMS			 = "BT_OMS";
		public const string BV_OMS			 = "BV_OMS";
		public const string CS_OMS			 = "CS_OMS";
		public const string DL_OMS			 = "DL_OMS";
		public const string FI_NAAM			 = "FI_NAAM";
		public const string FU_OMS			 = "FU_OMS";
		public const string IR_OMS			 = "IR_OMS";
		public const string KF_OMS			 = "KF_OMS";
		/// <summary>
		/// The KL_POST_ keys are separate strings from KL_HUISNR, KL_PLAATS and KL_POSTCODE. A
		/// lookup by one set never matches the other, so both sets need their own handling.
		/// </summary>
		public const string KL_ADRES		 = "KL_ADRES";
		public const string KL_BETAALTERMIJN = "KL_BETAALTERMIJN";
		public const string KL_BTWNR 		 = "KL_BTWNR";
		public const string KL_DEBNR 		 = "KL_DEBNR";
		public const string KL_EMAIL 		 = "KL_EMAIL";
		public const string KL_FAX 			 = "KL_FAX";
		public const string KL_HUISNR 		 = "KL_HUISNR";
		public const string KL_KVK 			 = "KL_KVK";
		public const string KL_NAAM 		 = "KL_NAAM";
		public const string KL_PLAATS 		 = "KL_PLAATS";
		public const string KL_POST_HUISNR   = "KL_POST_HUISNR";
		public const string KL_POST_PLAATS   = "KL_POST_PLAATS";
		public const string KL_POST_POSTCODE = "KL_POST_POSTCODE";
		public const string KL_POST_STRAAT   = "KL_POST_STRAAT";
		public const string KL_POSTCODE		 = "KL_POSTCODE";
		public const string KL_TEL 			 = "KL_TEL";
		public const string KL_WEBSITE 		 = "KL_WEBSITE";
		public const string KL_ZOEKNAAM 	 = "KL_ZOEKNAAM";
		/// <summary>
		/// KLANTCAO, like UZKFUNCTIE, has no underscore and so no prefix in the sense of the other
		/// keys. Its value still equals its name.
		/// </summary>
		public const string KLANTCAO 		 = "KLANTCAO";
		public const string KN_CODE 		 = "KN_CODE";
		public const string KV_OMS 			 = "KV_OMS";
		public const string LA_NAAMADR 		 = "LA_NAAMADR";
		public const string LA_NAAMGEB 		 = "LA_NAAMGEB";
		public const string NA_OMS 			 = "NA_OMS";
		/// <summary>
		/// Several PL_ keys have a UK_ counterpart with the same suffix: FT_ID, FUNCTIEGROEP,
		/// FUNCTIEGROEP_ABC, KOSTPRIJS, NETTOVERG, PERIODIEK, UURLOON. Each pair is two distinct
		/// strings, so each side must be referenced by its own constant.
		/// </summary>
		public const string PL_AFSTANDWOONWERK = "PL_AFSTANDWOONWERK";
		public const string PL_CONTACTPERSOON  = "PL_CONTACTPERSOON";
		public const string PL_EIGACCOM 	 = "PL_EIGACCOM";
		public const string PL_EIGPBM 		 = "PL_EIGPBM";
		public const string PL_EIGTRANS 	 = "PL_EIGTRANS";
		public const string PL_EIND 		 = "PL_EIND";
		public const string PL_EVALUATIE 	 = "PL_EVALUATIE";
		public const string PL_FT_ID 		 = "PL_FT_ID";
		public const string PL_FUNCTIEGROEP  = "PL_FUNCTIEGROEP";
		/// <summary>
		/// This value begins with the full text of PL_FUNCTIEGROEP. A StartsWith or Contains test
		/// on the shorter key would also match it, so keys should be compared as whole values.
		/// </summary>
		public const string PL_FUNCTIEGROEP_ABC = "PL_FUNCTIEGROEP_ABC";
		public const string PL_KMVERG 		 = "PL_KMVERG";
		public const string PL_KOSTPRIJS 	 = "PL_KOSTPRIJS";
		public const string PL_LOCATIE 		 = "PL_LOCATIE";
		public const string PL_NETTOVERG 	 = "PL_NETTOVERG";
		public const string PL_OPMERK 		 = "PL_OPMERK";
		public const string PL_ORDERNR 		 = "PL_ORDERNR";
		public const string PL_PERIODIEK 	 = "PL_PERIODIEK";
		public const string PL_REISURENVERG  = "PL_REISURENVERG";
		public const string PL_START 		 = "PL_START";
		public const string PL_TARIEF 		 = "PL_TARIEF";
		public const string PL_TOESLAGLOON 	 = "PL_TOESLAGLOON";
		public const string PL_UURLOON 		 = "PL_UURLOON";
		public const string PL_WERK 		 = "PL_WERK";
		public const string PL_WERKTIJDEN 	 = "PL_WERKTIJDEN";
		public const string UI_NAAM 		 = "UI_NAAM";
		/// <summary>
		/// The UK_ group is the largest here, with 32 keys, against 24 for PL_ and 18 for KL_.
		/// </summary>
		public const string UK_ADRES 		 = "UK_ADRES";
		public const string UK_BB_ID 		 = "UK_BB_ID";
		public const string UK_BETNAAM 		 = "UK_BETNAAM";
		public const string UK_BETPLAATS 	 = "UK_BETPLAATS";
		public const string UK_EMAIL 		 = "UK_EMAIL";
		public const string UK_FT_ID 		 = "UK_FT_ID";
		public const string UK_FUNCTIEGROEP  = "UK_FUNCTIEGROEP";
		/// <summary>
		/// Same overlap as PL_FUNCTIEGROEP_ABC: this value starts with the whole of
		/// UK_FUNCTIEGROEP.
		/// </summary>
		public const string UK_FUNCTIEGROEP_ABC = "UK_FUNCTIEGROEP_ABC";
		public const string UK_GEBOORTE 	 = "UK_GEBOORTE";
		public const string UK_GEBOORTEPLAATS = "UK_GEBOORTEPLAATS";
		public const string UK_HUISNR 		 = "UK_HUISNR";
		public const string UK_INIT 		 = "UK_INIT";
		public const string UK_KOSTPRIJS 	 = "UK_KOSTPRIJS";
		public const string UK_LAATSTCONTACT = "UK_LAATSTCONTACT";
		public const string UK_NAAM 		 = "UK_NAAM";
		public const string UK_NETTOVERG 	 = "UK_NETTOVERG";
		public const string UK_PASPOORT 	 = "UK_PASPOORT";
		/// <summary>
		/// UK_PASPOORTGELDIG, UK_RBWNRGELDIG and UK_VERBLIJFSVERGGELDIG each extend another key's
		/// text with GELDIG. That gives the same prefix overlap, so only an exact comparison tells
		/// them apart.
		/// </summary>
		public const string UK_PASPOORTGELDIG  = "UK_PASPOORTGELDIG";
		public const string UK_PERIODIEK 	 = "UK_PERIODIEK";
		public const string UK_PERSNR 		 = "UK_PERSNR";
		public const string UK_PLAATS 		 = "UK_PLAATS";
		public const string UK_POSTCODE 	 = "UK_POSTCODE";
		public const string UK_RBWNR 		 = "UK_RBWNR";
		public const string UK_RBWNRGELDIG 	 = "UK_RBWNRGELDIG";
		public const string UK_SOFINR 		 = "UK_SOFINR";
		public const string UK_TELEFOON1 	 = "UK_TELEFOON1";
		public const string UK_UURLOON 		 = "UK_UURLOON";
		public const string UK_VERBLIJFSVERG = "UK_VERBLIJFSVERG";
		public const string UK_VERBLIJFSVERGGELDIG = "UK_VERBLIJFSVERGGELDIG";
		public const string UK_VOORNAAM 	 = "UK_VOORNAAM";
		public const string UK_WAARSCHUWEN 	 = "UK_WAARSCHUWEN";
		public const string UK_ZORGPOLIS 	 = "UK_ZORGPOLIS";
		public const string UN_CODE 		 = "UN_CODE";
		public const string US_NAAMCOMMAN 	 = "US_NAAMCOMMAN";
		public const string US_NAAMINS 		 = "US_NAAMINS";
		public const string US_NAAMRELBEH 	 = "US_NAAMRELBEH";
		public const string UZKFUNCTIE 		 = "UZKFUNCTIE";
		/// <summary>
		/// Last key in alphabetical order.
		/// </summary>
		public const string ZV_NAAM 		 = "ZV_NAAM";
	}
}
