using System;

namespace RegelneefShared {

	/// <summary>
	/// Flat overview row for an accommodation with its occupancy and current rental details; there
	/// is no change notification, so bound screens do not update on edits.
	/// </summary>
	public class AccomMetGebruikModel {

		/// <summary>AUTOID</summary>
		public int ac_id { get; set; }

		/// <summary>Naam huisuder</summary>
		public string ac_naam { get; set; }

		/// <summary>Adres</summary>
		public string ac_adres { get; set; }

		/// <summary>Postcode</summary>
		public string ac_postcode { get; set; }

		/// <summary>Plaats</summary>
		public string ac_plaats { get; set; }

		/// <summary>Gemeente</summary>
		public string ac_gemeente { get; set; }

		/// <summary>Tarief</summary>
		public decimal ac_tarief { get; set; }

		/// <summary>Accommodatie Type</summary>
		public int ac_at_id { get; set; }

		/// <summary>Ref nummer van het huis, niet in gebruik?</summary>
		public string ac_reknr { get; set; }

		/// <summary>Aantal huisuders</summary>
		public int bezetting { get; set; }

		/// <summary>Bezettingspercentage. Bij n% (huisuders) wordt op UZK een waarschuwing getoond</summary>
		public decimal bezettingperc { get; set; }

		/// <summary>Waardes gelijk 1, ja en 0, nee</summary>
		public string slapend { get; set; }

		/// <summary>FI</summary>
		public string fi_naam { get; set; }

		/// <summary>Accommodatie aanbieder</summary>
		public string af_code { get; set; }

		/// <summary>Bij aanbieder het type huisuder</summary>
		public string el_naam { get; set; }

		/// <summary>Wachtlijst type</summary>
		public string wl_oms { get; set; }

		/// <summary>Land naam</summary>
		public string la_naam { get; set; }

		/// <summary>Verhuurder</summary>
		public string ac_verhuurder { get; set; }

		/// <summary>Contact</summary>
		public string ac_contact { get; set; }

		/// <summary>Tel</summary>
		public string ac_tel { get; set; }

		/// <summary>Mobiel</summary>
		public string ac_mobiel { get; set; }

		/// <summary>Fax</summary>
		public string ac_fax { get; set; }

		/// <summary>Beschrijving</summary>
		public string at_oms { get; set; }

		/// <summary>Email</summary>
		public string ac_email { get; set; }

		/// <summary>Website</summary>
		public string ac_website { get; set; }

		/// <summary>AN code</summary>
		public string an_code { get; set; }

		/// <summary>Unieke code op huis</summary>
		public string ac_code { get; set; }

		/// <summary>Financier</summary>
		public int ac_fi_id { get; set; }

		/// <summary>Bij een slapend huis, de capaciteit</summary>
		public string capaciteit { get; set; }

		/// <summary>Bij een slapend huis, aantal beschikbaar</summary>
		public string vrij { get; set; }

		/// <summary>Aantal acties</summary>
		public int ac_acties { get; set; }

		public string ac_sleutelLocatie { get; set; }

		/// <summary>Huur, datum start</summary>
		public System.DateTime? ah_start { get; set; }

		/// <summary>Huur, datum eind</summary>
		public System.DateTime? ah_eind { get; set; }

		/// <summary>Huur, datum opzeg</summary>
		public System.DateTime? ah_opzegdatum { get; set; }

		/// <summary>Huur, borg</summary>
		public decimal ah_borg { get; set; }

		/// <summary>Huur, borg terug</summary>
		public string borgterug { get; set; }

		/// <summary>Huur, opzegttermijn(n)</summary>
		public string opzegtermijn { get; set; }

		/// <summary>Huur, opmerking(n)</summary>
		public string accomopmpresent { get; set; }

	}

}
