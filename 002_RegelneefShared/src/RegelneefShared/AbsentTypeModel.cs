/*
 * Carries an id, a description and four independent flags for an AbsentTypeModel record, each
 * property calling OnPropertyChanged only when its stored value changes. The constructor sets
 * at_oms to empty so it starts non-null; the flags start false.
 */
using SoltaZa;
using PetaPoco;

namespace RegelneefShared {
	public class AbsentTypeModel : ObservableObject {

		/// <summary>
		/// Setting at_oms from null to "" goes through the setter and so raises one notification
		/// during construction.
		/// </summary>
		public AbsentTypeModel() : base() {
			at_oms = "";
		}

		private int _at_id;
		/// <summary>PK</summary>
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public int at_id {
			get { return _at_id; }
			set {
				if (_at_id != value) {
					_at_id = value;
					OnPropertyChanged(nameof(at_id));
				}
			}
		}

		/// <summary>
		/// StringLength(20) is metadata; the setter stores a longer description as given.
		/// </summary>
		private string _at_oms;
		/// <summary>Omschrijving</summary>
		[System.ComponentModel.DataAnnotations.StringLength(20)]
		public string at_oms {
			get { return _at_oms; }
			set {
				if (_at_oms != value) {
					_at_oms = value;
					OnPropertyChanged(nameof(at_oms));
				}
			}
		}

		/// <summary>
		/// The four bool flags are independent: no setter reads or changes another flag.
		/// </summary>
		private bool _at_geenfilter;
		/// <summary>Niet in gebruik zetten</summary>
		public bool at_geenfilter {
			get { return _at_geenfilter; }
			set {
				if (_at_geenfilter != value) {
					_at_geenfilter = value;
					OnPropertyChanged(nameof(at_geenfilter));
				}
			}
		}

		private bool _at_slapend;
		/// <summary>Geen accomodatie gekoppeld aan dit type</summary>
		public bool at_slapend {
			get { return _at_slapend; }
			set {
				if (_at_slapend != value) {
					_at_slapend = value;
					OnPropertyChanged(nameof(at_slapend));
				}
			}
		}

		private bool _at_geenplaatsing;
		/// <summary>Op dit adres kunn no geen cliënten geplaatst worden(alleen UZK tijdens bv wachtlijst)</summary>
		public bool at_geenplaatsing {
			get { return _at_geenplaatsing; }
			set {
				if (_at_geenplaatsing != value) {
					_at_geenplaatsing = value;
					OnPropertyChanged(nameof(at_geenplaatsing));
				}
			}
		}

		private bool _at_signal;
		/// <summary>Dit type signaleren</summary>
		public bool at_signal {
			get { return _at_signal; }
			set {
				if (_at_signal != value) {
					_at_signal = value;
					OnPropertyChanged(nameof(at_signal));
				}
			}
		}

	}
}
