/*
 * Repeats the shape of AanvraagLayoutModel: a container of seven lists and row types made only of
 * auto-properties, with no logic. The main row carries klant_ fields including klant_bekendvia,
 * correspondence contact fields, klantfiliaal_, klantfinadmin_, gebruikerfiliaal_ and gebruiker_
 * fields, and datum and weeknummer as strings. The child rows shown carry an int key ending in
 * _kl_id, the suffix of klant_kl_id on the main row.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared
{
	/// <summary>
	/// Every list stays null until assigned; LayoutContactList uses the same row type as
	/// AanvraagLayoutModel.LayoutContactList.
	/// </summary>
	public class KlantAlgemeenLayoutModel
	{
		public List<KlantAlgemeenLayoutMainModel> MainList { get; set; }
		public List<KlantAlgemeenLayoutContactPersoonModel> ContactPersoonList { get; set; }
		public List<KlantAlgemeenLayoutFunctieModel> FunctieList { get; set; }
		public List<KlantAlgemeenLayoutTariefModel> TariefList { get; set; }
		public List<KlantAlgemeenLayoutCaoModel> CaoList { get; set; }
		public List<KlantAlgemeenLayoutCertificaatModel> CertificaatList { get; set; }
		public List<LayoutContactRegelneefModel> LayoutContactList { get; set; }
	}

	public class KlantAlgemeenLayoutMainModel
	{
		public int klant_kl_id { get; set; }
		public string klant_naam { get; set; }
		public string klant_straat { get; set; }
		public string klant_huisnr { get; set; }
		public string klant_toevoegsel { get; set; }
		public string klant_adres { get; set; }
		public string klant_postcode { get; set; }
		public string klant_plaats { get; set; }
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
		/// klant_krediet and klant_betalingstermijn are value types, so an unset row shows 0 for
		/// both, the same as a real zero.
		/// </summary>
		public decimal klant_krediet { get; set; }
		public int klant_betalingstermijn { get; set; }
		public string klant_type { get; set; }
		public string klant_prospect { get; set; }
		public string klant_slapend { get; set; }
		public string klant_niveau { get; set; }
		public string klant_commstatus { get; set; }
		public string klant_relatiebeheerder { get; set; }
		public string klant_commercieelmanager { get; set; }
		public string klant_branche { get; set; }
		/// <summary>
		/// klant_bekendvia exists only in this main row; the other klant_ fields match
		/// AanvraagLayoutMainModel one for one.
		/// </summary>
		public string klant_bekendvia { get; set; }
		public string klant_klantengroepfin { get; set; }
		/// <summary>
		/// klant_invoerdatum is the only nullable date in this row; datum below is a string.
		/// </summary>
		public DateTime? klant_invoerdatum { get; set; }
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
		public string klantfiliaal_naam { get; set; }
		public string klantfiliaal_adres { get; set; }
		public string klantfiliaal_postcode { get; set; }
		public string klantfiliaal_plaats { get; set; }
		public string klantfiliaal_telefoon { get; set; }
		public string klantfiliaal_fax { get; set; }
		public string klantfiliaal_email { get; set; }
		public string klantfiliaal_kvk { get; set; }
		public string klantfinadmin_code { get; set; }
		public string klantfinadmin_naam { get; set; }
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
		/// datum and weeknummer arrive as finished strings, so no date formatting is applied by
		/// this model.
		/// </summary>
		public string datum { get; set; }
		public string weeknummer { get; set; }
	}

	/// <summary>
	/// These six contactpersoon_ fields mirror the six contactpersooncorr_ fields of the main row,
	/// and no field here marks which row is the correspondence contact.
	/// </summary>
	public class KlantAlgemeenLayoutContactPersoonModel
	{
		public int contactpersoon_kl_id { get; set; }
		public string contactpersoon_naam { get; set; }
		public string contactpersoon_functie { get; set; }
		public string contactpersoon_telefoon { get; set; }
		public string contactpersoon_fax { get; set; }
		public string contactpersoon_telmobiel { get; set; }
		public string contactpersoon_email { get; set; }
	}

	public class KlantAlgemeenLayoutTariefModel
	{
		public int tarief_kl_id { get; set; }
		public string tarief_discipline { get; set; }
		/// <summary>
		/// tarief_bedrag is decimal, so amounts keep exact decimal digits, and an unset row reads
		/// 0.
		/// </summary>
		public decimal tarief_bedrag { get; set; }
	}
}
