/*
 * A change-notifying kv_ record: the setters skip equal values and raise OnPropertyChanged by
 * literal name. The constructor starts kv_oms at "", which raises one notification because the
 * field was null.
 */
using System;
using System.ComponentModel.DataAnnotations;

using SoltaZa;

namespace RegelneefShared
{
	public class KlantViaModel : ObservableObject
	{
		public KlantViaModel()
		{
			kv_oms = "";
		}

		[Key]
		[Editable(false)]
		public int kv_id
		{
			get
			{
				return _kv_id;
			}

			set
			{
				if (_kv_id == value) return;
				_kv_id = value;
				OnPropertyChanged("kv_id");
			}
		}
		private int _kv_id;

		[StringLength(30)]
		public string kv_oms
		{
			get
			{
				return _kv_oms;
			}

			set
			{
				if (String.Equals(_kv_oms, value, StringComparison.Ordinal)) return;
				_kv_oms = value;
				OnPropertyChanged("kv_oms");
			}
		}
		private string _kv_oms;
	}
}
