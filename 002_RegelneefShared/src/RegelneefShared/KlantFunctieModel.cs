/*
 * Holds one kf_kl_id/kf_fu_id row with change notification, each setter skipping equal values and
 * otherwise calling OnPropertyChanged with its own name. fu_readcode (up to 5 characters) and
 * fu_oms (up to 35) are marked non-editable and start as empty strings.
 */
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared {
	public class KlantFunctieModel : ObservableObject {
		public KlantFunctieModel() {
			fu_readcode = "";
			fu_oms = "";
		}

		int _kf_id;
		[Key,Editable(false)]
		public int kf_id { get { return _kf_id; } set { if( _kf_id == value ) return; _kf_id = value; OnPropertyChanged( "kf_id" ); } }
		
		int _kf_kl_id;
		public int kf_kl_id { get { return _kf_kl_id; } set { if( _kf_kl_id == value ) return; _kf_kl_id = value; OnPropertyChanged( "kf_kl_id" ); } }

		int _kf_fu_id;
		public int kf_fu_id { get { return _kf_fu_id; } set { if( _kf_fu_id == value ) return; _kf_fu_id = value; OnPropertyChanged( "kf_fu_id" ); } }

		string _fu_readcode;
		[StringLength(5),Editable(false)]
		public string fu_readcode { get { return _fu_readcode; } set { if( _fu_readcode == value) return; _fu_readcode = value;  OnPropertyChanged( "fu_readcode" ); } }

		string _fu_oms;
		[StringLength(35),Editable(false)]
		public string fu_oms { get { return _fu_oms; } set { if( _fu_oms == value) return;  _fu_oms = value;  OnPropertyChanged( "fu_oms" ); } }
	}
}
