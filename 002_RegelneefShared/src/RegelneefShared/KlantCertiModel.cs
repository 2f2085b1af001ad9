/*
 * Holds one kc_kl_id/kc_cr_id row with change notification. Each setter returns early on an equal
 * value, and otherwise stores it and calls OnPropertyChanged with the property's own name. kc_id
 * is the key and, like cr_oms, is marked non-editable; cr_oms is limited to 30 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared {
	public class KlantCertiModel : ObservableObject {
		public KlantCertiModel() {
			cr_oms = "";
		}

		int _kc_id;
		[Key,Editable(false)]
		public int kc_id { get { return _kc_id; } set { if( _kc_id == value ) return; _kc_id = value; OnPropertyChanged( "kc_id" ); } }
		
		int _kc_kl_id;
		public int kc_kl_id { get { return _kc_kl_id; } set { if( _kc_kl_id == value ) return; _kc_kl_id = value; OnPropertyChanged( "kc_kl_id" ); } }

		int _kc_cr_id;
		public int kc_cr_id { get { return _kc_cr_id; } set { if( _kc_cr_id == value ) return; _kc_cr_id = value; OnPropertyChanged( "kc_cr_id" ); } }

		DateTime? _kc_geldigtot;
		public DateTime? kc_geldigtot { get { return _kc_geldigtot; } set { if( _kc_geldigtot == value ) return; _kc_geldigtot = value; OnPropertyChanged( "kc_geldigtot" ); } }

		string _cr_oms;
		[StringLength(30),Editable(false)]
		public string cr_oms { get { return _cr_oms; } set { if( _cr_oms == value) return; _cr_oms = value;  OnPropertyChanged( "cr_oms" ); } }
	}
}
