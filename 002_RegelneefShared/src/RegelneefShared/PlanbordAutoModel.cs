/*
 * Holds one record made of an integer key, twenty-one nullable integer slots dag01 to dag21 with
 * one string per slot, and a set of au_, av_, at_, fi_, code and slapend fields, and signals edits
 * through the OnPropertyChanged method it inherits from ObservableObject. Every setter first
 * compares the incoming value with the stored one. Only when they differ does it store the value
 * and call OnPropertyChanged with the property's own name, so assigning an equal value raises
 * nothing. The comparison depends on the type: != for int, Nullable.Equals for int? and DateTime?,
 * ordinal string.Equals for string, and decimal.Equals for decimal. The constructor changes the
 * null start of every string property to an empty string. The int?, DateTime?, int and decimal
 * members keep their defaults of null or zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
	/// <summary>
	/// This represents the entity model whose properties map to the database table.
	/// </summary>
	public class PlanbordAutoModel : ObservableObject
	{
		/// <summary>
		/// Backing store for the key; as an int it starts at 0, so a new instance reports 0 until a
		/// value is assigned.
		/// </summary>
		private int _au_id;
		/// <summary>
		/// Twenty-one nullable backing fields, dag01 through dag21, each starting as null; only
		/// their own properties read or write them, and the constructor leaves them untouched.
		/// </summary>
		private int? _dag01;
		private int? _dag02;
		private int? _dag03;
		private int? _dag04;
		private int? _dag05;
		private int? _dag06;
		private int? _dag07;
		private int? _dag08;
		private int? _dag09;
		private int? _dag10;
		private int? _dag11;
		private int? _dag12;
		private int? _dag13;
		private int? _dag14;
		private int? _dag15;
		private int? _dag16;
		private int? _dag17;
		private int? _dag18;
		private int? _dag19;
		private int? _dag20;
		private int? _dag21;
		/// <summary>
		/// String companions of the dag slots, one per number; they start null, but the constructor
		/// sets each to an empty string.
		/// </summary>
		private string _dag01info;
		private string _dag02info;
		private string _dag03info;
		private string _dag04info;
		private string _dag05info;
		private string _dag06info;
		private string _dag07info;
		private string _dag08info;
		private string _dag09info;
		private string _dag10info;
		private string _dag11info;
		private string _dag12info;
		private string _dag13info;
		private string _dag14info;
		private string _dag15info;
		private string _dag16info;
		private string _dag17info;
		private string _dag18info;
		private string _dag19info;
		private string _dag20info;
		private string _dag21info;
		private string _code;
		private string _au_kenteken;
		private string _au_type;
		private string _au_leasemij;
		/// <summary>
		/// Decimal backing field; it is compared by numeric value, so its stored scale can outlast
		/// an equal assignment, as the au_tarief setter shows.
		/// </summary>
		private decimal _au_tarief;
		private string _av_naam;
		private string _au_autonr;
		private int _au_capaciteit;
		private string _slapend;
		private string _au_kleur;
		private string _au_brandstof;
		private string _at_oms;
		/// <summary>
		/// Together with the dag slots, these three DateTime? fields are the only members still
		/// null after construction.
		/// </summary>
		private DateTime? _au_leasestart;
		private DateTime? _au_leaseeind;
		private DateTime? _au_apkdat;
		private string _au_tankpas;
		private string _fi_naam;

		/// <summary>
		/// Key marks au_id as the primary key for DataAnnotations-aware code, and Editable(false)
		/// flags it as not editable; the setter below still accepts any value, so the restriction
		/// holds only where those attributes are read.
		/// </summary>
		[Key]
		[Editable(false)]
		public int au_id
		{
			get { return _au_id; }
			set
			{
				// Plain != suffices because int cannot be null; writing the same id again, for
				// example 5 over 5, raises no notification.
				if (_au_id != value)
				{
					_au_id = value;
					// The field is updated before OnPropertyChanged is called, so by the time
					// notification starts the getter already returns the new value.
					OnPropertyChanged("au_id");
				}
			}
		}
		public int? dag01
		{
			get { return _dag01; }
			set
			{
				// Nullable.Equals treats two nulls as equal and null against a value as different:
				// null to null is silent, null to 3 notifies, and 3 to null notifies. Every dag
				// slot below follows the same rule.
				if (!Nullable.Equals(_dag01, value))
				{
					_dag01 = value;
					OnPropertyChanged("dag01");
				}
			}
		}
		public int? dag02
		{
			get { return _dag02; }
			set
			{
				if (!Nullable.Equals(_dag02, value))
				{
					_dag02 = value;
					OnPropertyChanged("dag02");
				}
			}
		}
		public int? dag03
		{
			get { return _dag03; }
			set
			{
				if (!Nullable.Equals(_dag03, value))
				{
					_dag03 = value;
					OnPropertyChanged("dag03");
				}
			}
		}
		public int? dag04
		{
			get { return _dag04; }
			set
			{
				if (!Nullable.Equals(_dag04, value))
				{
					_dag04 = value;
					OnPropertyChanged("dag04");
				}
			}
		}
		public int? dag05
		{
			get { return _dag05; }
			set
			{
				if (!Nullable.Equals(_dag05, value))
				{
					_dag05 = value;
					OnPropertyChanged("dag05");
				}
			}
		}
		public int? dag06
		{
			get { return _dag06; }
			set
			{
				if (!Nullable.Equals(_dag06, value))
				{
					_dag06 = value;
					OnPropertyChanged("dag06");
				}
			}
		}
		public int? dag07
		{
			get { return _dag07; }
			set
			{
				if (!Nullable.Equals(_dag07, value))
				{
					_dag07 = value;
					OnPropertyChanged("dag07");
				}
			}
		}
		public int? dag08
		{
			get { return _dag08; }
			set
			{
				if (!Nullable.Equals(_dag08, value))
				{
					_dag08 = value;
					OnPropertyChanged("dag08");
				}
			}
		}
		public int? dag09
		{
			get { return _dag09; }
			set
			{
				if (!Nullable.Equals(_dag09, value))
				{
					_dag09 = value;
					OnPropertyChanged("dag09");
				}
			}
		}
		public int? dag10
		{
			get { return _dag10; }
			set
			{
				if (!Nullable.Equals(_dag10, value))
				{
					_dag10 = value;
					OnPropertyChanged("dag10");
				}
			}
		}
		public int? dag11
		{
			get { return _dag11; }
			set
			{
				if (!Nullable.Equals(_dag11, value))
				{
					_dag11 = value;
					OnPropertyChanged("dag11");
				}
			}
		}
		public int? dag12
		{
			get { return _dag12; }
			set
			{
				if (!Nullable.Equals(_dag12, value))
				{
					_dag12 = value;
					OnPropertyChanged("dag12");
				}
			}
		}
		public int? dag13
		{
			get { return _dag13; }
			set
			{
				if (!Nullable.Equals(_dag13, value))
				{
					_dag13 = value;
					OnPropertyChanged("dag13");
				}
			}
		}
		public int? dag14
		{
			get { return _dag14; }
			set
			{
				if (!Nullable.Equals(_dag14, value))
				{
					_dag14 = value;
					OnPropertyChanged("dag14");
				}
			}
		}
		public int? dag15
		{
			get { return _dag15; }
			set
			{
				if (!Nullable.Equals(_dag15, value))
				{
					_dag15 = value;
					OnPropertyChanged("dag15");
				}
			}
		}
		public int? dag16
		{
			get { return _dag16; }
			set
			{
				if (!Nullable.Equals(_dag16, value))
				{
					_dag16 = value;
					OnPropertyChanged("dag16");
				}
			}
		}
		public int? dag17
		{
			get { return _dag17; }
			set
			{
				if (!Nullable.Equals(_dag17, value))
				{
					_dag17 = value;
					OnPropertyChanged("dag17");
				}
			}
		}
		public int? dag18
		{
			get { return _dag18; }
			set
			{
				if (!Nullable.Equals(_dag18, value))
				{
					_dag18 = value;
					OnPropertyChanged("dag18");
				}
			}
		}
		public int? dag19
		{
			get { return _dag19; }
			set
			{
				if (!Nullable.Equals(_dag19, value))
				{
					_dag19 = value;
					OnPropertyChanged("dag19");
				}
			}
		}
		public int? dag20
		{
			get { return _dag20; }
			set
			{
				if (!Nullable.Equals(_dag20, value))
				{
					_dag20 = value;
					OnPropertyChanged("dag20");
				}
			}
		}
		/// <summary>
		/// Highest dag slot; the set runs from dag01 to dag21 with no gaps, each with its own field
		/// and its own notification name.
		/// </summary>
		public int? dag21
		{
			get { return _dag21; }
			set
			{
				if (!Nullable.Equals(_dag21, value))
				{
					_dag21 = value;
					OnPropertyChanged("dag21");
				}
			}
		}
		public string dag01info
		{
			get { return _dag01info; }
			set
			{
				// Ordinal comparison matches characters exactly, so "ab" to "AB" notifies while
				// null to null does not. Null against an empty string also counts as a change. All
				// later string setters use this same check.
				if (!string.Equals(_dag01info, value, StringComparison.Ordinal))
				{
					_dag01info = value;
					OnPropertyChanged("dag01info");
				}
			}
		}
		public string dag02info
		{
			get { return _dag02info; }
			set
			{
				if (!string.Equals(_dag02info, value, StringComparison.Ordinal))
				{
					_dag02info = value;
					OnPropertyChanged("dag02info");
				}
			}
		}
		public string dag03info
		{
			get { return _dag03info; }
			set
			{
				if (!string.Equals(_dag03info, value, StringComparison.Ordinal))
				{
					_dag03info = value;
					OnPropertyChanged("dag03info");
				}
			}
		}
		public string dag04info
		{
			get { return _dag04info; }
			set
			{
				if (!string.Equals(_dag04info, value, StringComparison.Ordinal))
				{
					_dag04info = value;
					OnPropertyChanged("dag04info");
				}
			}
		}
		public string dag05info
		{
			get { return _dag05info; }
			set
			{
				if (!string.Equals(_dag05info, value, StringComparison.Ordinal))
				{
					_dag05info = value;
					OnPropertyChanged("dag05info");
				}
			}
		}
		public string dag06info
		{
			get { return _dag06info; }
			set
			{
				if (!string.Equals(_dag06info, value, StringComparison.Ordinal))
				{
					_dag06info = value;
					OnPropertyChanged("dag06info");
				}
			}
		}
		public string dag07info
		{
			get { return _dag07info; }
			set
			{
				if (!string.Equals(_dag07info, value, StringComparison.Ordinal))
				{
					_dag07info = value;
					OnPropertyChanged("dag07info");
				}
			}
		}
		public string dag08info
		{
			get { return _dag08info; }
			set
			{
				if (!string.Equals(_dag08info, value, StringComparison.Ordinal))
				{
					_dag08info = value;
					OnPropertyChanged("dag08info");
				}
			}
		}
		public string dag09info
		{
			get { return _dag09info; }
			set
			{
				if (!string.Equals(_dag09info, value, StringComparison.Ordinal))
				{
					_dag09info = value;
					OnPropertyChanged("dag09info");
				}
			}
		}
		public string dag10info
		{
			get { return _dag10info; }
			set
			{
				if (!string.Equals(_dag10info, value, StringComparison.Ordinal))
				{
					_dag10info = value;
					OnPropertyChanged("dag10info");
				}
			}
		}
		public string dag11info
		{
			get { return _dag11info; }
			set
			{
				if (!string.Equals(_dag11info, value, StringComparison.Ordinal))
				{
					_dag11info = value;
					OnPropertyChanged("dag11info");
				}
			}
		}
		public string dag12info
		{
			get { return _dag12info; }
			set
			{
				if (!string.Equals(_dag12info, value, StringComparison.Ordinal))
				{
					_dag12info = value;
					OnPropertyChanged("dag12info");
				}
			}
		}
		public string dag13info
		{
			get { return _dag13info; }
			set
			{
				if (!string.Equals(_dag13info, value, StringComparison.Ordinal))
				{
					_dag13info = value;
					OnPropertyChanged("dag13info");
				}
			}
		}
		public string dag14info
		{
			get { return _dag14info; }
			set
			{
				if (!string.Equals(_dag14info, value, StringComparison.Ordinal))
				{
					_dag14info = value;
					OnPropertyChanged("dag14info");
				}
			}
		}
		public string dag15info
		{
			get { return _dag15info; }
			set
			{
				if (!string.Equals(_dag15info, value, StringComparison.Ordinal))
				{
					_dag15info = value;
					OnPropertyChanged("dag15info");
				}
			}
		}
		public string dag16info
		{
			get { return _dag16info; }
			set
			{
				if (!string.Equals(_dag16info, value, StringComparison.Ordinal))
				{
					_dag16info = value;
					OnPropertyChanged("dag16info");
				}
			}
		}
		public string dag17info
		{
			get { return _dag17info; }
			set
			{
				if (!string.Equals(_dag17info, value, StringComparison.Ordinal))
				{
					_dag17info = value;
					OnPropertyChanged("dag17info");
				}
			}
		}
		public string dag18info
		{
			get { return _dag18info; }
			set
			{
				if (!string.Equals(_dag18info, value, StringComparison.Ordinal))
				{
					_dag18info = value;
					OnPropertyChanged("dag18info");
				}
			}
		}
		public string dag19info
		{
			get { return _dag19info; }
			set
			{
				if (!string.Equals(_dag19info, value, StringComparison.Ordinal))
				{
					_dag19info = value;
					OnPropertyChanged("dag19info");
				}
			}
		}
		public string dag20info
		{
			get { return _dag20info; }
			set
			{
				if (!string.Equals(_dag20info, value, StringComparison.Ordinal))
				{
					_dag20info = value;
					OnPropertyChanged("dag20info");
				}
			}
		}
		/// <summary>
		/// Last of the info properties, closing the numbered range at 21; an added slot would need
		/// its field, its property and its constructor line.
		/// </summary>
		public string dag21info
		{
			get { return _dag21info; }
			set
			{
				if (!string.Equals(_dag21info, value, StringComparison.Ordinal))
				{
					_dag21info = value;
					OnPropertyChanged("dag21info");
				}
			}
		}
		public string code
		{
			get { return _code; }
			set
			{
				if (!string.Equals(_code, value, StringComparison.Ordinal))
				{
					_code = value;
					OnPropertyChanged("code");
				}
			}
		}
		public string au_kenteken
		{
			get { return _au_kenteken; }
			set
			{
				if (!string.Equals(_au_kenteken, value, StringComparison.Ordinal))
				{
					_au_kenteken = value;
					OnPropertyChanged("au_kenteken");
				}
			}
		}
		public string au_type
		{
			get { return _au_type; }
			set
			{
				if (!string.Equals(_au_type, value, StringComparison.Ordinal))
				{
					_au_type = value;
					OnPropertyChanged("au_type");
				}
			}
		}
		public string au_leasemij
		{
			get { return _au_leasemij; }
			set
			{
				if (!string.Equals(_au_leasemij, value, StringComparison.Ordinal))
				{
					_au_leasemij = value;
					OnPropertyChanged("au_leasemij");
				}
			}
		}
		public decimal au_tarief
		{
			get { return _au_tarief; }
			set
			{
				// decimal.Equals compares numeric value and ignores scale. With 1.0 stored,
				// assigning 1.00 is seen as equal, so nothing is stored, no notification is raised
				// and the field keeps 1.0.
				if (!decimal.Equals(_au_tarief, value))
				{
					_au_tarief = value;
					OnPropertyChanged("au_tarief");
				}
			}
		}
		public string av_naam
		{
			get { return _av_naam; }
			set
			{
				if (!string.Equals(_av_naam, value, StringComparison.Ordinal))
				{
					_av_naam = value;
					OnPropertyChanged("av_naam");
				}
			}
		}
		public string au_autonr
		{
			get { return _au_autonr; }
			set
			{
				if (!string.Equals(_au_autonr, value, StringComparison.Ordinal))
				{
					_au_autonr = value;
					OnPropertyChanged("au_autonr");
				}
			}
		}
		public int au_capaciteit
		{
			get { return _au_capaciteit; }
			set
			{
				// Like au_id, a non-nullable int compared with !=; a fresh instance holds 0, so
				// assigning 0 raises nothing.
				if (_au_capaciteit != value)
				{
					_au_capaciteit = value;
					OnPropertyChanged("au_capaciteit");
				}
			}
		}
		public string slapend
		{
			get { return _slapend; }
			set
			{
				if (!string.Equals(_slapend, value, StringComparison.Ordinal))
				{
					_slapend = value;
					OnPropertyChanged("slapend");
				}
			}
		}
		public string au_kleur
		{
			get { return _au_kleur; }
			set
			{
				if (!string.Equals(_au_kleur, value, StringComparison.Ordinal))
				{
					_au_kleur = value;
					OnPropertyChanged("au_kleur");
				}
			}
		}
		public string au_brandstof
		{
			get { return _au_brandstof; }
			set
			{
				if (!string.Equals(_au_brandstof, value, StringComparison.Ordinal))
				{
					_au_brandstof = value;
					OnPropertyChanged("au_brandstof");
				}
			}
		}
		public string at_oms
		{
			get { return _at_oms; }
			set
			{
				if (!string.Equals(_at_oms, value, StringComparison.Ordinal))
				{
					_at_oms = value;
					OnPropertyChanged("at_oms");
				}
			}
		}
		public DateTime? au_leasestart
		{
			get { return _au_leasestart; }
			set
			{
				// The check reads the au_leasestart getter rather than the field. Since the getter
				// returns _au_leasestart unchanged, the result is the same as comparing the field,
				// with two nulls counted as equal as for the dag slots. The other two date setters
				// work the same way.
				if (!Nullable.Equals(au_leasestart, value))
				{
					_au_leasestart = value;
					OnPropertyChanged("au_leasestart");
				}
			}
		}
		public DateTime? au_leaseeind
		{
			get { return _au_leaseeind; }
			set
			{
				if (!Nullable.Equals(au_leaseeind, value))
				{
					_au_leaseeind = value;
					OnPropertyChanged("au_leaseeind");
				}
			}
		}
		public DateTime? au_apkdat
		{
			get { return _au_apkdat; }
			set
			{
				if (!Nullable.Equals(au_apkdat, value))
				{
					_au_apkdat = value;
					OnPropertyChanged("au_apkdat");
				}
			}
		}
		public string au_tankpas
		{
			get { return _au_tankpas; }
			set
			{
				if (!string.Equals(_au_tankpas, value, StringComparison.Ordinal))
				{
					_au_tankpas = value;
					OnPropertyChanged("au_tankpas");
				}
			}
		}
		/// <summary>
		/// Last property; like all the others it passes its own name as a string literal, so
		/// renaming the property without that string would send notifications under the old name.
		/// </summary>
		public string fi_naam
		{
			get { return _fi_naam; }
			set
			{
				if (!string.Equals(_fi_naam, value, StringComparison.Ordinal))
				{
					_fi_naam = value;
					OnPropertyChanged("fi_naam");
				}
			}
		}

		/// <summary>
		/// Runs each string setter once. Every string field starts as null, and the ordinal check
		/// treats null and an empty string as different. So each assignment here stores the empty
		/// string and also calls OnPropertyChanged during construction.
		/// </summary>
		public PlanbordAutoModel()
		{
			// After this block the info properties read as empty rather than null, so callers can
			// use them without a null check until something assigns null back, which the setters
			// allow.
			this.dag01info = "";
			this.dag02info = "";
			this.dag03info = "";
			this.dag04info = "";
			this.dag05info = "";
			this.dag06info = "";
			this.dag07info = "";
			this.dag08info = "";
			this.dag09info = "";
			this.dag10info = "";
			this.dag11info = "";
			this.dag12info = "";
			this.dag13info = "";
			this.dag14info = "";
			this.dag15info = "";
			this.dag16info = "";
			this.dag17info = "";
			this.dag18info = "";
			this.dag19info = "";
			this.dag20info = "";
			this.dag21info = "";
			// The non-dag string fields get the same empty-string start; au_tarief, au_capaciteit,
			// au_id and the three dates are not touched and stay at zero or null.
			this.code = "";
			this.au_kenteken = "";
			this.au_type = "";
			this.au_leasemij = "";
			this.av_naam = "";
			this.au_autonr = "";
			this.slapend = "";
			this.au_kleur = "";
			this.au_brandstof = "";
			this.at_oms = "";
			this.au_tankpas = "";
			this.fi_naam = "";
		}
	}
}
