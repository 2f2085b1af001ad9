/*
 * Holds one row with a two-character kf_code, a kf_oms of up to 30 characters and a kf_default
 * flag. Each setter calls OnPropertyChanged only when the value changes.
 */
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared {
	public class KlantGroepFinModel : ObservableObject {
		public KlantGroepFinModel() {
			kf_code = "";
			kf_oms = "";
		}

		int _kf_id;
		[Key,Editable(false)]
		public int kf_id { get { return _kf_id; } set { if( _kf_id == value ) return; _kf_id = value; OnPropertyChanged( "kf_id" ); } }
		
		string _kf_code;
		[StringLength(2)]
		public string kf_code { get { return _kf_code; } set { if( _kf_code == value) return; _kf_code = value;  OnPropertyChanged( "kf_code" ); } }

		string _kf_oms;
		[StringLength(30)]
		public string kf_oms { get { return _kf_oms; } set { if( _kf_oms == value) return;  _kf_oms = value;  OnPropertyChanged( "kf_oms" ); } }

		/// <summary>
		/// A plain bool, so it is false in a new instance until set.
		/// </summary>
		bool _kf_default;
		public bool kf_default { get { return _kf_default; } set { if( _kf_default == value ) return; _kf_default = value; OnPropertyChanged( "kf_default" ); } }
	}
}
