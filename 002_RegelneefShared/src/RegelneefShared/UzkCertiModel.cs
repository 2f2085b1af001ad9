/*
 * Bindable uc record extended with cr_ fields marked Editable(false), which shows them as
 * read-only to attribute-aware consumers while their setters still accept assignment. Each setter
 * returns early on an equal value, so only real changes reach OnPropertyChanged.
 */
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
	public class UzkCertiModel : SoltaZa.ObservableObject
	{
		private int ucId;
		private int ucUkId;
		private int ucCrId;
		private string ucNr;
		private System.DateTime? ucGeldigtot;
		private int ucDocsCert;
		private string crOms;
		private bool crGeldigtotActive;
		private bool crNrActive;

		/// <summary>
		/// Only uc_nr and cr_oms are initialised here. The ints start at 0, uc_geldigtot starts at
		/// null, and both bool flags start at false.
		/// </summary>
		public UzkCertiModel()
		{
			uc_nr = "";
			cr_oms = "";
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
		public int uc_cr_id
		{
			get { return ucCrId; }
			set
			{
				if (ucCrId == value)
				{
					return;
				}
				ucCrId = value;
				OnPropertyChanged("uc_cr_id");
			}
		}

		[StringLength(30)]
		public string uc_nr
		{
			get { return ucNr; }
			set
			{
				if (string.Equals(ucNr, value, System.StringComparison.Ordinal))
				{
					return;
				}
				ucNr = value;
				OnPropertyChanged("uc_nr");
			}
		}
		/// <summary>
		/// The nullable date is compared with ==. Null to null raises nothing, while setting a date
		/// where there was none, or clearing one, raises a notification.
		/// </summary>
		public System.DateTime? uc_geldigtot
		{
			get { return ucGeldigtot; }
			set
			{
				if (ucGeldigtot == value)
				{
					return;
				}
				ucGeldigtot = value;
				OnPropertyChanged("uc_geldigtot");
			}
		}
		public int uc_docs_cert
		{
			get { return ucDocsCert; }
			set
			{
				if (ucDocsCert == value)
				{
					return;
				}
				ucDocsCert = value;
				OnPropertyChanged("uc_docs_cert");
			}
		}
		[StringLength(30)]
		[Editable(false)]
		public string cr_oms
		{
			get { return crOms; }
			set
			{
				if (string.Equals(crOms, value, System.StringComparison.Ordinal))
				{
					return;
				}
				crOms = value;
				OnPropertyChanged("cr_oms");
			}
		}
		/// <summary>
		/// No code in this class ties cr_geldigtot_active or cr_nr_active to uc_geldigtot or uc_nr;
		/// their values are whatever the caller assigns.
		/// </summary>
		[Editable(false)]
		public bool cr_geldigtot_active
		{
			get { return crGeldigtotActive; }
			set
			{
				if (crGeldigtotActive == value)
				{
					return;
				}
				crGeldigtotActive = value;
				OnPropertyChanged("cr_geldigtot_active");
			}
		}
		[Editable(false)]
		public bool cr_nr_active
		{
			get { return crNrActive; }
			set
			{
				if (crNrActive == value)
				{
					return;
				}
				crNrActive = value;
				OnPropertyChanged("cr_nr_active");
			}
		}
	}
}
