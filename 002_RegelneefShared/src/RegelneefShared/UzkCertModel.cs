/*
 * Bindable uc record whose three setters notify via OnPropertyChanged only when the new value
 * differs from the stored one.
 */
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
	public class UzkCertModel : SoltaZa.ObservableObject
	{
		private int ucId;
		private int ucUkId;
		private string ucOms;

		public UzkCertModel()
		{
			uc_oms = "";
		}

		[Key]
		[Editable(false)]
		public int uc_id
		{
			get { return ucId; }
			set
			{
				if (ucId == value)
				{
					return;
				}
				ucId = value;
				OnPropertyChanged("uc_id");
			}
		}
		public int uc_uk_id
		{
			get { return ucUkId; }
			set
			{
				if (ucUkId == value)
				{
					return;
				}
				ucUkId = value;
				OnPropertyChanged("uc_uk_id");
			}
		}
		/// <summary>
		/// StringLength(120) is metadata for validators. The setter stores text of any length, and
		/// uc_oms starts as an empty string from the constructor.
		/// </summary>
		[StringLength(120)]
		public string uc_oms
		{
			get { return ucOms; }
			set
			{
				if (string.Equals(ucOms, value, System.StringComparison.Ordinal))
				{
					return;
				}
				ucOms = value;
				OnPropertyChanged("uc_oms");
			}
		}
	}
}
