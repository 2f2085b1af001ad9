/*
 * Defines a flat data shape built only from auto-properties, with no logic: one container class
 * holding six lists, a wide main row type, and four small row types used as list elements. The
 * main row mixes aanvraag_ fields with klant_, contactpersooncorr_, klantfiliaal_, klantfinadmin_,
 * gebruikerfiliaal_ and gebruiker_ fields, plus datum and weeknummer as strings. Each child row
 * type carries an int key ending in _av_id, the same suffix as aanvraag_av_id on the main row.
 * Nothing here fills or checks the lists; whoever builds an instance sets them.
 */
using System;
using System.Collections.Generic;

namespace RegelneefShared
{
	/// <summary>
	/// None of the list properties is initialized, so each stays null until assigned; code reading
	/// them must handle null as well as an empty list.
	/// </summary>
	public class AanvraagLayoutModel
	{
		/// <summary>
		/// Nothing limits MainList to one entry, so a reader that picks a single main row must
		/// decide what to do with zero or several.
		/// </summary>
		public List<AanvraagLayoutMainModel> MainList { get; set; }
		public List<AanvraagLayoutFunctieModel> FunctieList { get; set; }
		public List<AanvraagLayoutTaalModel> TaalList { get; set; }
		public List<AanvraagLayoutContactModel> ContactList { get; set; }
		public List<AanvraagLayoutKandidaatModel> KandidaatList { get; set; }
		/// <summary>
		/// The element type is shared with KlantAlgemeenLayoutModel.LayoutContactList, so both
		/// layout containers carry the same contact row shape.
		/// </summary>
		public List<LayoutContactRegelneefModel> LayoutContactList { get; set; }
	}

	public class AanvraagLayoutMainModel
	{
		public int aanvraag_av_id { get; set; }
		/// <summary>
		/// Date fields are nullable and stay null when unset, unlike the int and decimal fields
		/// below, which default to 0 and cannot tell unset from zero.
		/// </summary>
		public DateTime? aanvraag_datum { get; set; }
		public string aanvraag_ingevoerddoor { get; set; }
		public DateTime? aanvraag_datumaanvang { get; set; }
		public DateTime? aanvraag_datumeinde { get; set; }
		public string aanvraag_status { get; set; }
		public string aanvraag_contactpersoon { get; set; }
		public string aanvraag_omschrijving { get; set; }
		public string aanvraag_ordernr { get; set; }
		public string aanvraag_ingevuld { get; set; }
		public string aanvraag_locatie { get; set; }
		public string aanvraag_functies { get; set; }
		public string aanvraag_certificaten { get; set; }
		public string aanvraag_opleidingen { get; set; }
		public string aanvraag_talen { get; set; }
		public string aanvraag_kenmerken { get; set; }
		public string aanvraag_niveaus { get; set; }
		public string aanvraag_geslacht { get; set; }
		public string aanvraag_branche { get; set; }
		public string aanvraag_werktijden { get; set; }
		public string aanvraag_urenperweek { get; set; }
		public string aanvraag_opmerkingen { get; set; }
		public string aanvraag_gebruiker { get; set; }
		public string aanvraag_vacaturetitel { get; set; }
		public string aanvraag_vacatureomschrijving { get; set; }
		public string aanvraag_vacatureeisen { get; set; }
		/// <summary>
		/// From klant_naam through weeknummer these fields match KlantAlgemeenLayoutMainModel name
		/// for name, except that klant_bekendvia is absent here.
		/// </summary>
		public string klant_naam { get; set; }
		public string klant_straat { get; set; }
		public string klant_huisnr { get; set; }
		public string klant_toevoegsel { get; set; }
		/// <summary>
		/// klant_adres sits beside the separate klant_straat, klant_huisnr and klant_toevoegsel
		/// parts, and klant_post_adres beside its parts; the model keeps both forms and derives
		/// neither from the other.
		/// </summary>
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
		/// klant_krediet and klant_betalingstermijn are value types, so both read 0 when never set.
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
		public string klant_klantengroepfin { get; set; }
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
		/// datum and weeknummer are strings rather than dates, so any formatting happens before the
		/// values are stored here.
		/// </summary>
		public string datum { get; set; }
		public string weeknummer { get; set; }
	}

	public class AanvraagLayoutFunctieModel
	{
		public int functie_av_id { get; set; }
		public string functie_naam { get; set; }
		public string functie_code { get; set; }
		public string functie_fincode { get; set; }
		/// <summary>
		/// functie_aantal is a plain int and reads 0 when not set.
		/// </summary>
		public int functie_aantal { get; set; }
	}

	public class AanvraagLayoutTaalModel
	{
		public int taal_av_id { get; set; }
		public string taal_naam { get; set; }
		public string taal_woord { get; set; }
		public string taal_geschrift { get; set; }
	}

	public class AanvraagLayoutContactModel
	{
		public int contact_av_id { get; set; }
		public DateTime? contact_datum { get; set; }
		public string contact_memo { get; set; }
		public string contact_door { get; set; }
	}

	public class AanvraagLayoutKandidaatModel
	{
		public int kandidaat_av_id { get; set; }
		/// <summary>
		/// The two name fields hold the same name parts in two orders as ready-made strings;
		/// nothing here builds one from the other, so whoever fills the row sets both.
		/// </summary>
		public string kandidaat_achternaam_voor_tussen { get; set; }
		public string kandidaat_voor_tussen_achternaam { get; set; }
		public string kandidaat_personeelsnr { get; set; }
		public string kandidaat_sofinr { get; set; }
		public DateTime? kandidaat_statusdatum { get; set; }
		public string kandidaat_status { get; set; }
	}
}
