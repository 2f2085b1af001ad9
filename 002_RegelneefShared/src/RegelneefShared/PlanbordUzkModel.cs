/*
 * Holds one record as a set of change-notifying properties: a key id, a few int and bool values,
 * two parallel series of 21 numbered string slots (dagNNinfo and dagNNplaatsing), two nullable
 * dates and many text fields. Every setter follows the same steps: compare the incoming value with
 * its private backing field, return early if they are equal, otherwise store the value and then
 * call the inherited OnPropertyChanged with the property's name as a string literal. Because the
 * value is stored before the call, anything reacting to the notification already reads the new
 * value through the getter. No property reads or changes another, so they can be assigned in any
 * order.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared {
    /// <summary>
    /// Derives from SoltaZa.ObservableObject, which supplies the OnPropertyChanged method that
    /// every setter calls. The class declares no constructor and no methods of its own, only
    /// properties with private backing fields.
    /// </summary>
    public class PlanbordUzkModel : SoltaZa.ObservableObject {

#region Properties
		/// <summary>
		/// Like every backing field here, this starts at its type default until assigned: 0 for
		/// int, false for bool, null for string and for DateTime?.
		/// </summary>
		private int _av_id;
		/// <summary>
		/// The DataAnnotations attributes mark av_id as the key and as not editable for code that
		/// reads these annotations. The setter itself has no such guard and accepts any assignment.
		/// </summary>
		[Key, Editable(false)]
		public int av_id {
			get {
				return _av_id;
			}
			set {
				// The equality guard prevents repeat notifications. For example, assigning 5 while
				// the field already holds 5 returns here, so OnPropertyChanged is not called a
				// second time.
				if (_av_id == value)
					return;

				_av_id = value;
				// The literal must match the property name exactly, because it is the only link
				// between this notification and the property. Since nameof is not used, renaming
				// the property leaves this string unchanged.
				OnPropertyChanged("av_id");
			}
		}

		/// <summary>
		/// Stored as an int rather than a bool, so any int value passes through the setter
		/// unchanged.
		/// </summary>
		private int _isaanvraag;
		public int isaanvraag {
			get {
				return _isaanvraag;
			}
			set {
				if (_isaanvraag == value)
					return;

				_isaanvraag = value;
				OnPropertyChanged("isaanvraag");
			}
		}

		private int _kl_id;
		public int kl_id {
			get {
				return _kl_id;
			}
			set {
				if (_kl_id == value)
					return;

				_kl_id = value;
				OnPropertyChanged("kl_id");
			}
		}

		/// <summary>
		/// No range check is applied. Zero or negative counts are stored and announced like any
		/// other value.
		/// </summary>
		private int _aantalNodig;
		public int aantalNodig {
			get {
				return _aantalNodig;
			}
			set {
				if (_aantalNodig == value)
					return;

				_aantalNodig = value;
				OnPropertyChanged("aantalNodig");
			}
		}

		/// <summary>
		/// For a bool, only a flip between false and true gets past the guard. Since the field
		/// starts as false, assigning false to a fresh instance raises nothing.
		/// </summary>
		private bool _av_aantalperdag;
		public bool av_aantalperdag {
			get {
				return _av_aantalperdag;
			}
			set {
				if (_av_aantalperdag == value)
					return;

				_av_aantalperdag = value;
				OnPropertyChanged("av_aantalperdag");
			}
		}

		/// <summary>
		/// First of 21 numbered string slots, dag01info through dag21info. Each is an independent
		/// property, and there is no array or indexer over them. Selecting slot n therefore means
		/// choosing the matching property name, where the two-digit zero padding (dag07, not dag7)
		/// is part of the name.
		/// </summary>
		private string _dag01info;
		public string dag01info {
			get {
				return _dag01info;
			}
			set {
				// String == compares contents ordinally, so an equal but separate string instance
				// returns early. Two nulls also count as equal, while null and the empty string
				// differ and do notify.
				if (_dag01info == value)
					return;

				_dag01info = value;
				OnPropertyChanged("dag01info");
			}
		}

		private string _dag02info;
		public string dag02info {
			get {
				return _dag02info;
			}
			set {
				if (_dag02info == value)
					return;

				_dag02info = value;
				OnPropertyChanged("dag02info");
			}
		}

		private string _dag03info;
		public string dag03info {
			get {
				return _dag03info;
			}
			set {
				if (_dag03info == value)
					return;

				_dag03info = value;
				OnPropertyChanged("dag03info");
			}
		}

		private string _dag04info;
		public string dag04info {
			get {
				return _dag04info;
			}
			set {
				if (_dag04info == value)
					return;

				_dag04info = value;
				OnPropertyChanged("dag04info");
			}
		}

		private string _dag05info;
		public string dag05info {
			get {
				return _dag05info;
			}
			set {
				if (_dag05info == value)
					return;

				_dag05info = value;
				OnPropertyChanged("dag05info");
			}
		}

		private string _dag06info;
		public string dag06info {
			get {
				return _dag06info;
			}
			set {
				if (_dag06info == value)
					return;

				_dag06info = value;
				OnPropertyChanged("dag06info");
			}
		}

		private string _dag07info;
		public string dag07info {
			get {
				return _dag07info;
			}
			set {
				if (_dag07info == value)
					return;

				_dag07info = value;
				OnPropertyChanged("dag07info");
			}
		}

		private string _dag08info;
		public string dag08info {
			get {
				return _dag08info;
			}
			set {
				if (_dag08info == value)
					return;

				_dag08info = value;
				OnPropertyChanged("dag08info");
			}
		}

		private string _dag09info;
		public string dag09info {
			get {
				return _dag09info;
			}
			set {
				if (_dag09info == value)
					return;

				_dag09info = value;
				OnPropertyChanged("dag09info");
			}
		}

		/// <summary>
		/// From dag10 on the numbers need no padding, so every slot name keeps a fixed two-digit
		/// part.
		/// </summary>
		private string _dag10info;
		public string dag10info {
			get {
				return _dag10info;
			}
			set {
				if (_dag10info == value)
					return;

				_dag10info = value;
				OnPropertyChanged("dag10info");
			}
		}

		private string _dag11info;
		public string dag11info {
			get {
				return _dag11info;
			}
			set {
				if (_dag11info == value)
					return;

				_dag11info = value;
				OnPropertyChanged("dag11info");
			}
		}

		private string _dag12info;
		public string dag12info {
			get {
				return _dag12info;
			}
			set {
				if (_dag12info == value)
					return;

				_dag12info = value;
				OnPropertyChanged("dag12info");
			}
		}

		private string _dag13info;
		public string dag13info {
			get {
				return _dag13info;
			}
			set {
				if (_dag13info == value)
					return;

				_dag13info = value;
				OnPropertyChanged("dag13info");
			}
		}

		private string _dag14info;
		public string dag14info {
			get {
				return _dag14info;
			}
			set {
				if (_dag14info == value)
					return;

				_dag14info = value;
				OnPropertyChanged("dag14info");
			}
		}

		private string _dag15info;
		public string dag15info {
			get {
				return _dag15info;
			}
			set {
				if (_dag15info == value)
					return;

				_dag15info = value;
				OnPropertyChanged("dag15info");
			}
		}

		private string _dag16info;
		public string dag16info {
			get {
				return _dag16info;
			}
			set {
				if (_dag16info == value)
					return;

				_dag16info = value;
				OnPropertyChanged("dag16info");
			}
		}

		private string _dag17info;
		public string dag17info {
			get {
				return _dag17info;
			}
			set {
				if (_dag17info == value)
					return;

				_dag17info = value;
				OnPropertyChanged("dag17info");
			}
		}

		private string _dag18info;
		public string dag18info {
			get {
				return _dag18info;
			}
			set {
				if (_dag18info == value)
					return;

				_dag18info = value;
				OnPropertyChanged("dag18info");
			}
		}

		private string _dag19info;
		public string dag19info {
			get {
				return _dag19info;
			}
			set {
				if (_dag19info == value)
					return;

				_dag19info = value;
				OnPropertyChanged("dag19info");
			}
		}

		private string _dag20info;
		public string dag20info {
			get {
				return _dag20info;
			}
			set {
				if (_dag20info == value)
					return;

				_dag20info = value;
				OnPropertyChanged("dag20info");
			}
		}

		/// <summary>
		/// Last info slot; there is no dag22info, so this model offers no place for a 22nd
		/// position.
		/// </summary>
		private string _dag21info;
		public string dag21info {
			get {
				return _dag21info;
			}
			set {
				if (_dag21info == value)
					return;

				_dag21info = value;
				OnPropertyChanged("dag21info");
			}
		}

		/// <summary>
		/// Starts a second series of 21 numbered string slots, dag01plaatsing through
		/// dag21plaatsing, that matches the dagNNinfo series number for number. The two series
		/// share nothing in code, so setting one slot never changes or notifies for its
		/// counterpart.
		/// </summary>
		private string _dag01plaatsing;
		public string dag01plaatsing {
			get {
				return _dag01plaatsing;
			}
			set {
				if (_dag01plaatsing == value)
					return;

				_dag01plaatsing = value;
				OnPropertyChanged("dag01plaatsing");
			}
		}

		private string _dag02plaatsing;
		public string dag02plaatsing {
			get {
				return _dag02plaatsing;
			}
			set {
				if (_dag02plaatsing == value)
					return;

				_dag02plaatsing = value;
				OnPropertyChanged("dag02plaatsing");
			}
		}

		private string _dag03plaatsing;
		public string dag03plaatsing {
			get {
				return _dag03plaatsing;
			}
			set {
				if (_dag03plaatsing == value)
					return;

				_dag03plaatsing = value;
				OnPropertyChanged("dag03plaatsing");
			}
		}

		private string _dag04plaatsing;
		public string dag04plaatsing {
			get {
				return _dag04plaatsing;
			}
			set {
				if (_dag04plaatsing == value)
					return;

				_dag04plaatsing = value;
				OnPropertyChanged("dag04plaatsing");
			}
		}

		private string _dag05plaatsing;
		public string dag05plaatsing {
			get {
				return _dag05plaatsing;
			}
			set {
				if (_dag05plaatsing == value)
					return;

				_dag05plaatsing = value;
				OnPropertyChanged("dag05plaatsing");
			}
		}

		private string _dag06plaatsing;
		public string dag06plaatsing {
			get {
				return _dag06plaatsing;
			}
			set {
				if (_dag06plaatsing == value)
					return;

				_dag06plaatsing = value;
				OnPropertyChanged("dag06plaatsing");
			}
		}

		private string _dag07plaatsing;
		public string dag07plaatsing {
			get {
				return _dag07plaatsing;
			}
			set {
				if (_dag07plaatsing == value)
					return;

				_dag07plaatsing = value;
				OnPropertyChanged("dag07plaatsing");
			}
		}

		private string _dag08plaatsing;
		public string dag08plaatsing {
			get {
				return _dag08plaatsing;
			}
			set {
				if (_dag08plaatsing == value)
					return;

				_dag08plaatsing = value;
				OnPropertyChanged("dag08plaatsing");
			}
		}

		private string _dag09plaatsing;
		public string dag09plaatsing {
			get {
				return _dag09plaatsing;
			}
			set {
				if (_dag09plaatsing == value)
					return;

				_dag09plaatsing = value;
				OnPropertyChanged("dag09plaatsing");
			}
		}

		/// <summary>
		/// Like every slot in both series, this has its own backing field and raises its own
		/// notification. Filling all 21 slots therefore can raise up to 21 separate notifications.
		/// </summary>
		private string _dag10plaatsing;
		public string dag10plaatsing {
			get {
				return _dag10plaatsing;
			}
			set {
				if (_dag10plaatsing == value)
					return;

				_dag10plaatsing = value;
				OnPropertyChanged("dag10plaatsing");
			}
		}

		private string _dag11plaatsing;
		public string dag11plaatsing {
			get {
				return _dag11plaatsing;
			}
			set {
				if (_dag11plaatsing == value)
					return;

				_dag11plaatsing = value;
				OnPropertyChanged("dag11plaatsing");
			}
		}

		private string _dag12plaatsing;
		public string dag12plaatsing {
			get {
				return _dag12plaatsing;
			}
			set {
				if (_dag12plaatsing == value)
					return;

				_dag12plaatsing = value;
				OnPropertyChanged("dag12plaatsing");
			}
		}

		private string _dag13plaatsing;
		public string dag13plaatsing {
			get {
				return _dag13plaatsing;
			}
			set {
				if (_dag13plaatsing == value)
					return;

				_dag13plaatsing = value;
				OnPropertyChanged("dag13plaatsing");
			}
		}

		private string _dag14plaatsing;
		public string dag14plaatsing {
			get {
				return _dag14plaatsing;
			}
			set {
				if (_dag14plaatsing == value)
					return;

				_dag14plaatsing = value;
				OnPropertyChanged("dag14plaatsing");
			}
		}

		private string _dag15plaatsing;
		public string dag15plaatsing {
			get {
				return _dag15plaatsing;
			}
			set {
				if (_dag15plaatsing == value)
					return;

				_dag15plaatsing = value;
				OnPropertyChanged("dag15plaatsing");
			}
		}

		private string _dag16plaatsing;
		public string dag16plaatsing {
			get {
				return _dag16plaatsing;
			}
			set {
				if (_dag16plaatsing == value)
					return;

				_dag16plaatsing = value;
				OnPropertyChanged("dag16plaatsing");
			}
		}

		private string _dag17plaatsing;
		public string dag17plaatsing {
			get {
				return _dag17plaatsing;
			}
			set {
				if (_dag17plaatsing == value)
					return;

				_dag17plaatsing = value;
				OnPropertyChanged("dag17plaatsing");
			}
		}

		private string _dag18plaatsing;
		public string dag18plaatsing {
			get {
				return _dag18plaatsing;
			}
			set {
				if (_dag18plaatsing == value)
					return;

				_dag18plaatsing = value;
				OnPropertyChanged("dag18plaatsing");
			}
		}

		private string _dag19plaatsing;
		public string dag19plaatsing {
			get {
				return _dag19plaatsing;
			}
			set {
				if (_dag19plaatsing == value)
					return;

				_dag19plaatsing = value;
				OnPropertyChanged("dag19plaatsing");
			}
		}

		private string _dag20plaatsing;
		public string dag20plaatsing {
			get {
				return _dag20plaatsing;
			}
			set {
				if (_dag20plaatsing == value)
					return;

				_dag20plaatsing = value;
				OnPropertyChanged("dag20plaatsing");
			}
		}

		/// <summary>
		/// Last slot of the second series, matching dag21info.
		/// </summary>
		private string _dag21plaatsing;
		public string dag21plaatsing {
			get {
				return _dag21plaatsing;
			}
			set {
				if (_dag21plaatsing == value)
					return;

				_dag21plaatsing = value;
				OnPropertyChanged("dag21plaatsing");
			}
		}

		/// <summary>
		/// Plain string property with no trimming or validation; whitespace and case are stored as
		/// given and count as changes.
		/// </summary>
		private string _code;
		public string code {
			get {
				return _code;
			}
			set {
				if (_code == value)
					return;

				_code = value;
				OnPropertyChanged("code");
			}
		}

		private string _av_oms;
		public string av_oms {
			get {
				return _av_oms;
			}
			set {
				if (_av_oms == value)
					return;

				_av_oms = value;
				OnPropertyChanged("av_oms");
			}
		}

		/// <summary>
		/// Comparing two DateTime? values with == is true when both are null or both hold equal
		/// dates, so a change from null to a date, or back, notifies. DateTime equality compares
		/// ticks only, so two values that differ only in Kind count as equal and do not notify.
		/// </summary>
		private DateTime? _av_dataanvang;
		public DateTime? av_dataanvang {
			get {
				return _av_dataanvang;
			}
			set {
				if (_av_dataanvang == value)
					return;

				_av_dataanvang = value;
				OnPropertyChanged("av_dataanvang");
			}
		}

		/// <summary>
		/// Nothing ties this to av_dataanvang. An end earlier than the start, or one present
		/// without the other, is stored without complaint.
		/// </summary>
		private DateTime? _av_dateind;
		public DateTime? av_dateind {
			get {
				return _av_dateind;
			}
			set {
				if (_av_dateind == value)
					return;

				_av_dateind = value;
				OnPropertyChanged("av_dateind");
			}
		}

		private string _as_oms;
		public string as_oms {
			get {
				return _as_oms;
			}
			set {
				if (_as_oms == value)
					return;

				_as_oms = value;
				OnPropertyChanged("as_oms");
			}
		}

		/// <summary>
		/// Held as a plain int; the setter neither converts nor validates it.
		/// </summary>
		private int _as_forecolor;
		public int as_forecolor {
			get {
				return _as_forecolor;
			}
			set {
				if (_as_forecolor == value)
					return;

				_as_forecolor = value;
				OnPropertyChanged("as_forecolor");
			}
		}

		private string _av_locatie;
		public string av_locatie {
			get {
				return _av_locatie;
			}
			set {
				if (_av_locatie == value)
					return;

				_av_locatie = value;
				OnPropertyChanged("av_locatie");
			}
		}

		private string _av_functies;
		public string av_functies {
			get {
				return _av_functies;
			}
			set {
				if (_av_functies == value)
					return;

				_av_functies = value;
				OnPropertyChanged("av_functies");
			}
		}

		/// <summary>
		/// Held as a string, unlike the int kl_id, so leading zeros or non-digit characters are
		/// kept exactly as assigned.
		/// </summary>
		private string _kl_debnr;
		public string kl_debnr {
			get {
				return _kl_debnr;
			}
			set {
				if (_kl_debnr == value)
					return;

				_kl_debnr = value;
				OnPropertyChanged("kl_debnr");
			}
		}

		private string _kl_naam;
		public string kl_naam {
			get {
				return _kl_naam;
			}
			set {
				if (_kl_naam == value)
					return;

				_kl_naam = value;
				OnPropertyChanged("kl_naam");
			}
		}

		/// <summary>
		/// Unlike the other kl_ fields, this name has no prefix, but it follows the same guard,
		/// store and notify steps.
		/// </summary>
		private string _adres;
		public string adres {
			get {
				return _adres;
			}
			set {
				if (_adres == value)
					return;

				_adres = value;
				OnPropertyChanged("adres");
			}
		}

		private string _kl_postcode;
		public string kl_postcode {
			get {
				return _kl_postcode;
			}
			set {
				if (_kl_postcode == value)
					return;

				_kl_postcode = value;
				OnPropertyChanged("kl_postcode");
			}
		}

		private string _kl_plaats;
		public string kl_plaats {
			get {
				return _kl_plaats;
			}
			set {
				if (_kl_plaats == value)
					return;

				_kl_plaats = value;
				OnPropertyChanged("kl_plaats");
			}
		}

		private string _fi_naam;
		public string fi_naam {
			get {
				return _fi_naam;
			}
			set {
				if (_fi_naam == value)
					return;

				_fi_naam = value;
				OnPropertyChanged("fi_naam");
			}
		}

		private string _kl_tel;
		public string kl_tel {
			get {
				return _kl_tel;
			}
			set {
				if (_kl_tel == value)
					return;

				_kl_tel = value;
				OnPropertyChanged("kl_tel");
			}
		}

		private string _kl_fax;
		public string kl_fax {
			get {
				return _kl_fax;
			}
			set {
				if (_kl_fax == value)
					return;

				_kl_fax = value;
				OnPropertyChanged("kl_fax");
			}
		}

		private string _kl_zoeknaam;
		public string kl_zoeknaam {
			get {
				return _kl_zoeknaam;
			}
			set {
				if (_kl_zoeknaam == value)
					return;

				_kl_zoeknaam = value;
				OnPropertyChanged("kl_zoeknaam");
			}
		}

		/// <summary>
		/// Assigning null to clear this field notifies only if a non-null value was held before.
		/// </summary>
		private string _us_naamrelbeh;
		public string us_naamrelbeh {
			get {
				return _us_naamrelbeh;
			}
			set {
				if (_us_naamrelbeh == value)
					return;

				_us_naamrelbeh = value;
				OnPropertyChanged("us_naamrelbeh");
			}
		}

		/// <summary>
		/// Last property of the region. A property added here keeps the same behaviour as the rest
		/// only if it repeats the order of compare, store, then notify, using a name literal that
		/// matches the property.
		/// </summary>
		private string _br_oms;
		public string br_oms {
			get {
				return _br_oms;
			}
			set {
				if (_br_oms == value)
					return;

				_br_oms = value;
				OnPropertyChanged("br_oms");
			}
		}

#endregion
    }
}
