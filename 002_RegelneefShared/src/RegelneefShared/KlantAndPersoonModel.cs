/*
 * Extends KlantModel with kp_ fields, each setter calling OnPropertyChanged only when the stored
 * value actually changes. corr is read-only text derived from kp_corr, which is why the kp_corr
 * setter also raises "corr". kp_id is marked as the key, and corr as non-editable with at most
 * three characters.
 */
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared {
	public class KlantAndPersoonModel : KlantModel {
		/// <summary>
		/// Assigns through the setters, so each string starts non-null. Because each backing field
		/// begins null, each assignment also calls OnPropertyChanged once during construction.
		/// </summary>
		public KlantAndPersoonModel() {
			kp_naam = "";
			kp_tel = "";
			kp_email = "";
			kp_telmobiel = "";
			kp_functie = "";
			kp_fax = "";
			kp_facebook = "";
			kp_linkedin = "";
		}

		int _kp_id;
		[Key]
		public int kp_id { get { return _kp_id; } set { if( _kp_id == value ) return; _kp_id = value; OnPropertyChanged( "kp_id" ); } }
		
		int _kp_kl_id;
		public int kp_kl_id { get { return _kp_kl_id; } set { if( _kp_kl_id == value ) return; _kp_kl_id = value; OnPropertyChanged( "kp_kl_id" ); } }

		string _kp_naam;
		public string kp_naam { get { return _kp_naam; } set { if( _kp_naam == value ) return; _kp_naam = value; OnPropertyChanged( "kp_naam" ); } }

		string _kp_tel;
		public string kp_tel { get { return _kp_tel; } set { if( _kp_tel == value ) return; _kp_tel = value; OnPropertyChanged( "kp_tel" ); } }

		bool _kp_corr;
		/// <summary>
		/// Raises "corr" as well because corr has no setter of its own. Without it, anything
		/// watching corr by name would not hear that its text changed.
		/// </summary>
		public bool kp_corr { get { return _kp_corr; } set { if( _kp_corr == value ) return; _kp_corr = value; OnPropertyChanged( "corr" );  OnPropertyChanged( "kp_corr" ); } }

		string _kp_email;
		public string kp_email { get { return _kp_email; } set { if( _kp_email == value) return; _kp_email = value; OnPropertyChanged( "kp_email" ); } }
		string _kp_telmobiel;
		public string kp_telmobiel { get { return _kp_telmobiel; } set { if( _kp_telmobiel == value) return;  _kp_telmobiel = value; OnPropertyChanged( "kp_telmobiel" ); } }
		string _kp_functie;
		public string kp_functie { get { return _kp_functie; } set { if( _kp_functie == value) return;  _kp_functie = value; OnPropertyChanged( "kp_functie" ); } }
		string _kp_fax;
		public string kp_fax { get { return _kp_fax; } set { if( _kp_fax == value) return; _kp_fax = value; OnPropertyChanged( "kp_fax" ); } }
		string _kp_linkedin;
		public string kp_linkedin { get { return _kp_linkedin; } set { if( _kp_linkedin == value) return;  _kp_linkedin = value; OnPropertyChanged( "kp_linkedin" ); } }
		string _kp_facebook;
		public string kp_facebook { get { return _kp_facebook; } set { if( _kp_facebook == value) return;  _kp_facebook = value; OnPropertyChanged( "kp_facebook" ); } }

		[StringLength( 3 ), Editable(false)]
		public string corr {
			get {
				if( !kp_corr ) return "Nee";
				return "Ja";
			}
		}
	}
}
