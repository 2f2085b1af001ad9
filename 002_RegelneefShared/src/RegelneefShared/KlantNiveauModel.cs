/*
 * Holds one kn_ record with change notification: each setter returns early when the new value
 * equals the stored one, comparing strings ordinally, and otherwise stores it and raises
 * OnPropertyChanged with the property name as a literal. The constructor starts kn_code at ""
 * instead of null.
 */
using System;
using System.ComponentModel.DataAnnotations;

using SoltaZa;

namespace RegelneefShared
{
	public class KlantNiveauModel : ObservableObject
	{
		public KlantNiveauModel()
		{
			kn_code = "";
		}

		[Key]
		[Editable(false)]
		public int kn_id
		{
			get
			{
				return _kn_id;
			}

			set
			{
				if (_kn_id == value) return;
				_kn_id = value;
				OnPropertyChanged("kn_id");
			}
		}
		private int _kn_id;

		[StringLength(10)]
		public string kn_code
		{
			get
			{
				return _kn_code;
			}

			set
			{
				if (String.Equals(_kn_code, value, StringComparison.Ordinal)) return;
				_kn_code = value;
				OnPropertyChanged("kn_code");
			}
		}
		private string _kn_code;

		public bool kn_slapend
		{
			get
			{
				return _kn_slapend;
			}

			set
			{
				if (_kn_slapend == value) return;
				_kn_slapend = value;
				OnPropertyChanged("kn_slapend");
			}
		}
		private bool _kn_slapend;
	}
}
