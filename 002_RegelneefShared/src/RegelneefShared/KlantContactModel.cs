/*
 * Holds one kc_ record as change-notifying properties, each setter leaving the object untouched
 * and silent when given a value equal to the current one. DataAnnotations attributes carry the
 * validation rules: maximum string lengths, required fields, the key, and the non-editable us_naam
 * and cs_oms. The constructor fills every string property with an empty string, so none start
 * null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared {
	public class KlantContactModel : ObservableObject {
		/// <summary>
		/// Required rejects empty strings by default, so a new instance fails validation on kc_memo
		/// and kc_onderwerp until they are filled. It also fails on kc_cs_id until that gets a
		/// value.
		/// </summary>
		public KlantContactModel() {
			kc_naam = "";
			kc_adres = "";
			kc_postcode = "";
			kc_plaats = "";
			kc_contactpersoon = "";
			kc_tel = "";
			kc_fax = "";
			kc_email = "";
			kc_memo = "";
			kc_onderwerp = "";
			kc_telmobiel = "";
			kc_huisnr = "";
			kc_toev = "";
			us_naam = "";
			cs_oms = "";

		}

		int _kc_id;
		[Key,Editable(false)]
		public int kc_id { get { return _kc_id; } set { if( _kc_id == value ) return; _kc_id = value; OnPropertyChanged( "kc_id" ); } }
		
		/// <summary>
		/// Nullable, so the record can exist without a value here. The lifted == treats two nulls
		/// as equal and so skips the notification.
		/// </summary>
		int? _kc_kl_id;
		public int? kc_kl_id { get { return _kc_kl_id; } set { if( _kc_kl_id == value ) return; _kc_kl_id = value; OnPropertyChanged( "kc_kl_id" ); } }

		int? _kc_us_id;
		public int? kc_us_id { get { return _kc_us_id; } set { if( _kc_us_id == value ) return; _kc_us_id = value; OnPropertyChanged( "kc_us_id" ); } }

		/// <summary>
		/// A null date is allowed. == on DateTime? compares both presence and value, so setting
		/// null over null does nothing.
		/// </summary>
		DateTime? _kc_datum;
		public DateTime? kc_datum { get { return _kc_datum; } set { if( _kc_datum == value ) return; _kc_datum = value; OnPropertyChanged( "kc_datum" ); } }

		/// <summary>
		/// The nullable type lets "not yet chosen" be null, which Required then reports as a
		/// validation error. A plain int would always hold a value and pass.
		/// </summary>
		int? _kc_cs_id;
		[Required]
		public int? kc_cs_id { get { return _kc_cs_id; } set { if( _kc_cs_id == value ) return; _kc_cs_id = value; OnPropertyChanged( "kc_cs_id" ); } }

		string _kc_naam;
		[StringLength(50)]
		public string kc_naam { get { return _kc_naam; } set { if( _kc_naam == value) return; _kc_naam = value;  OnPropertyChanged( "kc_naam" ); } }
		string _kc_adres;
		[StringLength(40)]
		public string kc_adres { get { return _kc_adres; } set { if( _kc_adres == value) return;  _kc_adres = value; OnPropertyChanged( "kc_adres" ); } }
		string _kc_postcode;
		[StringLength(7)]
		public string kc_postcode { get { return _kc_postcode; } set { if( _kc_postcode == value) return;  _kc_postcode = value; OnPropertyChanged( "kc_postcode" ); } }
		string _kc_plaats;
		[StringLength(30)]
		public string kc_plaats { get { return _kc_plaats; } set { if( _kc_plaats == value) return;  _kc_plaats = value;OnPropertyChanged( "kc_plaats" );  } }
		string _kc_contactpersoon;
		[StringLength(40)]
		public string kc_contactpersoon { get { return _kc_contactpersoon; } set { if( _kc_contactpersoon == value) return;  _kc_contactpersoon = value; OnPropertyChanged( "kc_contactpersoon" ); } }
		string _kc_tel;
		[StringLength(14)]
		public string kc_tel { get { return _kc_tel; } set { if( _kc_tel == value) return;  _kc_tel = value; OnPropertyChanged( "kc_tel" ); } }
		string _kc_fax;
		[StringLength(14)]
		public string kc_fax { get { return _kc_fax; } set { if( _kc_fax == value) return; _kc_fax = value; OnPropertyChanged( "kc_fax" ); } }
		string _kc_email;
		[StringLength(50)]
		public string kc_email { get { return _kc_email; } set { if( _kc_email == value) return; _kc_email = value; OnPropertyChanged( "kc_email" ); } }
		string _kc_memo;
		[Required,StringLength(5000)]
		public string kc_memo { get { return _kc_memo; } set { if( _kc_memo == value) return;  _kc_memo = value; OnPropertyChanged( "kc_memo" ); } }
		string _kc_onderwerp;
		[Required, StringLength( 40 )]
		public string kc_onderwerp { get { return _kc_onderwerp; } set { if( _kc_onderwerp == value ) return;  _kc_onderwerp = value; OnPropertyChanged( "kc_onderwerp" ); } }
		string _kc_telmobiel;
		[StringLength(14)]
		public string kc_telmobiel { get { return _kc_telmobiel; } set { if( _kc_telmobiel == value) return;  _kc_telmobiel = value; OnPropertyChanged( "kc_telmobiel" ); } }
		string _kc_huisnr;
		[StringLength(5)]
		public string kc_huisnr { get { return _kc_huisnr; } set { if( _kc_huisnr == value ) return;  _kc_huisnr = value; OnPropertyChanged( "kc_huisnr" ); } }
		string _kc_toev;
		[StringLength(4)]
		public string kc_toev { get { return _kc_toev; } set { if( _kc_toev == value ) return;  _kc_toev = value; OnPropertyChanged( "kc_toev" ); } }
		/// <summary>
		/// us_naam and cs_oms are marked non-editable yet keep public setters, so code can still
		/// fill them; the attribute only informs DataAnnotations consumers.
		/// </summary>
		string _us_naam;
		[StringLength(40),Editable(false)]
		public string us_naam { get { return _us_naam; } set { if( _us_naam == value ) return;  _us_naam = value; OnPropertyChanged( "us_naam" ); } }

		string _cs_oms;
		[StringLength(25),Editable(false)]
		public string cs_oms { get { return _cs_oms; } set { if( _cs_oms == value ) return;  _cs_oms = value; OnPropertyChanged( "cs_oms" ); } }
	}
}
