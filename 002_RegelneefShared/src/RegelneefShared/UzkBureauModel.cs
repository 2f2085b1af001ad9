/*
 * Bindable record keyed by the string ub_uid. Each setter compares ordinally and calls
 * OnPropertyChanged with its own name only when the value actually changes.
 */
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
	public class UzkBureauModel : SoltaZa.ObservableObject
	{
		private string ubUid;
		private string ubUkUid;
		private string ubBuUid;
		private string buNaam;

		/// <summary>
		/// The four fields start null, so each of these assignments counts as a change and raises a
		/// notification. Afterwards no property is null until a caller sets one to null.
		/// </summary>
		public UzkBureauModel()
		{
			ub_uid = "";
			ub_uk_uid = "";
			ub_bu_uid = "";
			bu_naam = "";
		}

		[Key]
		public string ub_uid
		{
			get { return ubUid; }
			set
			{
				if (string.Equals(ubUid, value, System.StringComparison.Ordinal))
				{
					return;
				}
				ubUid = value;
				OnPropertyChanged("ub_uid");
			}
		}

		public string ub_uk_uid
		{
			get { return ubUkUid; }
			set
			{
				if (string.Equals(ubUkUid, value, System.StringComparison.Ordinal))
				{
					return;
				}
				ubUkUid = value;
				OnPropertyChanged("ub_uk_uid");
			}
		}
		public string ub_bu_uid
		{
			get { return ubBuUid; }
			set
			{
				if (string.Equals(ubBuUid, value, System.StringComparison.Ordinal))
				{
					return;
				}
				ubBuUid = value;
				OnPropertyChanged("ub_bu_uid");
			}
		}
		public string bu_naam
		{
			get { return buNaam; }
			set
			{
				if (string.Equals(buNaam, value, System.StringComparison.Ordinal))
				{
					return;
				}
				buNaam = value;
				OnPropertyChanged("bu_naam");
			}
		}
	}
}
