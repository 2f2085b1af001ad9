/*
 * Holds one ut record as a bindable object, plus a flat summary shape for listing. UzkAutoModel
 * setters compare the incoming value with the backing field and call OnPropertyChanged from
 * SoltaZa.ObservableObject, with the property's own name, only when the two differ.
 * UzkAutoSummaryModel uses plain auto-properties and raises nothing.
 */
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
	public class UzkAutoModel  : SoltaZa.ObservableObject
	{
		private int utId;
		private int? utAuId;
		private int? utUkId;
		private System.DateTime? utStart;
		private System.DateTime? utEind;
		private bool utContract;
		private int utKmstart;
		private int utKmeind;
		private int utPersonen;
		private decimal utTarief;
		private int? utAtId;
		private int utArId;
		private string utOpmerk;
		private string uzkNaam;
		private string auKenteken;

		/// <summary>
		/// Assigning through the properties moves each string from null to "", so three
		/// notifications fire during construction and these strings start empty rather than null.
		/// </summary>
		public UzkAutoModel()
		{
			ut_opmerk = "";
			uzknaam = "";
			au_kenteken = "";
		}

		/// <summary>
		/// Key and Editable(false) are attributes only; the setter still accepts any value and
		/// notifies on any change.
		/// </summary>
		[Key]
		[Editable(false)]
		public int ut_id
		{
			get { return utId; }
			set
			{
				if (utId == value)
				{
					return;
				}
				utId = value;
				// The literal must match the property name; a rename that misses it leaves
				// listeners waiting on a name that is never raised.
				OnPropertyChanged("ut_id");
			}
		}

		/// <summary>
		/// For int? properties, == treats two nulls as equal, so clearing 5 to null notifies but
		/// null to null does not.
		/// </summary>
		public int? ut_au_id
		{
			get { return utAuId; }
			set
			{
				if (utAuId == value)
				{
					return;
				}
				utAuId = value;
				OnPropertyChanged("ut_au_id");
			}
		}

		public int? ut_uk_id
		{
			get { return utUkId; }
			set
			{
				if (utUkId == value)
				{
					return;
				}
				utUkId = value;
				OnPropertyChanged("ut_uk_id");
			}
		}
		public System.DateTime? ut_start
		{
			get { return utStart; }
			set
			{
				if (utStart == value)
				{
					return;
				}
				utStart = value;
				OnPropertyChanged("ut_start");
			}
		}
		public System.DateTime? ut_eind
		{
			get { return utEind; }
			set
			{
				if (utEind == value)
				{
					return;
				}
				utEind = value;
				OnPropertyChanged("ut_eind");
			}
		}
		public bool ut_contract
		{
			get { return utContract; }
			set
			{
				if (utContract == value)
				{
					return;
				}
				utContract = value;
				OnPropertyChanged("ut_contract");
			}
		}

		public int ut_kmstart
		{
			get { return utKmstart; }
			set
			{
				if (utKmstart == value)
				{
					return;
				}
				utKmstart = value;
				OnPropertyChanged("ut_kmstart");
			}
		}
		public int ut_kmeind
		{
			get { return utKmeind; }
			set
			{
				if (utKmeind == value)
				{
					return;
				}
				utKmeind = value;
				OnPropertyChanged("ut_kmeind");
			}
		}
		public int ut_personen
		{
			get { return utPersonen; }
			set
			{
				if (utPersonen == value)
				{
					return;
				}
				utPersonen = value;
				OnPropertyChanged("ut_personen");
			}
		}
		public decimal ut_tarief
		{
			get { return utTarief; }
			set
			{
				// decimal.Equals ignores scale, so changing 12.5m to 12.50m counts as no change
				// and raises nothing.
				if (decimal.Equals(utTarief, value))
				{
					return;
				}
				utTarief = value;
				OnPropertyChanged("ut_tarief");
			}
		}
		public int? ut_at_id
		{
			get { return utAtId; }
			set
			{
				if (utAtId == value)
				{
					return;
				}
				utAtId = value;
				OnPropertyChanged("ut_at_id");
			}
		}
		public int ut_ar_id
		{
			get { return utArId; }
			set
			{
				if (utArId == value)
				{
					return;
				}
				utArId = value;
				OnPropertyChanged("ut_ar_id");
			}
		}

		/// <summary>
		/// StringLength(50) is read only by validators; the setter stores longer text as is.
		/// Ordinal comparison is case-sensitive, so changing "ab" to "AB" notifies.
		/// </summary>
		[StringLength(50)]
		public string ut_opmerk
		{
			get { return utOpmerk; }
			set
			{
				if (string.Equals(utOpmerk, value, System.StringComparison.Ordinal))
				{
					return;
				}
				utOpmerk = value;
				OnPropertyChanged("ut_opmerk");
			}
		}
		[StringLength(50)]
		[Editable(false)]
		public string uzknaam
		{
			get { return uzkNaam; }
			set
			{
				if (string.Equals(uzkNaam, value, System.StringComparison.Ordinal))
				{
					return;
				}
				uzkNaam = value;
				OnPropertyChanged("uzknaam");
			}
		}
		[StringLength(10)]
		[Editable(false)]
		public string au_kenteken
		{
			get { return auKenteken; }
			set
			{
				if (string.Equals(auKenteken, value, System.StringComparison.Ordinal))
				{
					return;
				}
				auKenteken = value;
				OnPropertyChanged("au_kenteken");
			}
		}
	}

	/// <summary>
	/// Unlike UzkAutoModel, ut_start here is never null. Nothing in this class derives isactueel or
	/// dagen from the dates, so whoever fills it must set them.
	/// </summary>
	public class UzkAutoSummaryModel
	{
		public int ut_id { get; set; }
		public System.DateTime ut_start { get; set; }
		public System.DateTime? ut_eind { get; set; }
		public int ut_ar_id { get; set; }
		public string au_kenteken { get; set; }
		public string au_autonr { get; set; }
		public string au_type { get; set; }
		public string ar_oms { get; set; }
		public bool isactueel { get; set; }
		public int dagen { get; set; }
	}

}
