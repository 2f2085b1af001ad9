/*
 * Holds row data for AanvraagUzkModel, AanvraagUzkStapModel and AanvraagUzkSummaryModel. The first
 * two derive from ObservableObject. Each of their properties keeps a private backing field and
 * calls OnPropertyChanged only when an assignment changes the stored value, so writing the same
 * value back raises nothing. Their constructors set several strings to empty so those start
 * non-null. Key, Editable(false) and StringLength attributes are declared metadata and are not
 * checked by the setters. The summary class uses plain auto-properties with no notification.
 */
using System;
using SoltaZa;
using PetaPoco;
// ReSharper disable IdentifierTypo
// ReSharper disable InconsistentNaming


namespace RegelneefShared {

	/// <summary>UZK aanvragen</summary>
	public class AanvraagUzkModel : ObservableObject {

		/// <summary>
		/// Starts at 0, so a fresh model reports au_id 0 until a value is assigned; the Key and
		/// Editable(false) attributes on the property do not stop this public setter from changing
		/// it.
		/// </summary>
		private int _au_id = default(Int32);

		/// <summary>
		/// Assigns empty strings through the setters rather than the fields; each field starts null
		/// and "" differs from null, so every assignment here calls OnPropertyChanged once during
		/// construction, while fi_naam and ui_naam stay null.
		/// </summary>
		public AanvraagUzkModel() : base() {
			uzknaam = "";
			us_opm = "";
			vs_oms = "";
		}

		/// <summary>UZK id</summary>
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public int au_id {
			get { return _au_id; }
			set {
				// Only a real change stores the value and notifies; assigning the current value
				// again leaves the field and listeners untouched.
				if (_au_id != value) {
					_au_id = value;
					OnPropertyChanged(nameof(au_id));
				}
			}
		}

		/// <summary>
		/// StringLength(50) on the property is metadata only; the setter stores a longer string
		/// unchanged.
		/// </summary>
		private string _uzknaam = default(String);

		/// <summary>UZK naam(in goede format)</summary>
		[System.ComponentModel.DataAnnotations.StringLength(50)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string uzknaam {
			get { return _uzknaam; }
			set {
				if (_uzknaam != value) {
					_uzknaam = value;
					OnPropertyChanged(nameof(uzknaam));
				}
			}
		}

		/// <summary>
		/// Nullable here, unlike the non-nullable us_datum in AanvraagUzkStapModel, so an unset
		/// date reads back as null.
		/// </summary>
		private DateTime? _us_datum = null;

		/// <summary>Actueel status: datum van de UZK status wijziging</summary>
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public System.DateTime? us_datum {
			get { return _us_datum; }
			set {
				// Lifted comparison on DateTime?: null against null counts as equal and is
				// skipped, while null against any date, or a date against null, counts as a change
				// and notifies.
				if (_us_datum != value) {
					_us_datum = value;
					OnPropertyChanged(nameof(us_datum));
				}
			}
		}

		private string _us_opm = default(String);

		/// <summary>Actueel status: opmerking</summary>
		[System.ComponentModel.DataAnnotations.StringLength(200)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string us_opm {
			get { return _us_opm; }
			set {
				if (_us_opm != value) {
					_us_opm = value;
					OnPropertyChanged(nameof(us_opm));
				}
			}
		}

		private string _vs_oms = default(String);

		/// <summary>Actueel status: naam</summary>
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string vs_oms {
			get { return _vs_oms; }
			set {
				if (_vs_oms != value) {
					_vs_oms = value;
					OnPropertyChanged(nameof(vs_oms));
				}
			}
		}

		private int _vs_forecolor = default(Int32);

		/// <summary>Actueel status: kleur code</summary>
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public int vs_forecolor {
			get { return _vs_forecolor; }
			set {
				if (_vs_forecolor != value) {
					_vs_forecolor = value;
					OnPropertyChanged(nameof(vs_forecolor));
				}
			}
		}

		/// <summary>
		/// Nullable, so null and 0 are distinct: setting 0 on a fresh model changes null to 0 and
		/// notifies, and setting null afterwards notifies again.
		/// </summary>
		private int? _au_uk_id = default(Nullable<Int32>);

		/// <summary>UZK id</summary>
		public int? au_uk_id {
			get { return _au_uk_id; }
			set {
				if (_au_uk_id != value) {
					_au_uk_id = value;
					OnPropertyChanged(nameof(au_uk_id));
				}
			}
		}

		private int? _au_us_id = default(Nullable<Int32>);

		/// <summary>Actueel status: id status</summary>
		public int? au_us_id {
			get { return _au_us_id; }
			set {
				if (_au_us_id != value) {
					_au_us_id = value;
					OnPropertyChanged(nameof(au_us_id));
				}
			}
		}

		/// <summary>
		/// Non-nullable, unlike au_uk_id and au_us_id, so it always holds a number and defaults to
		/// 0.
		/// </summary>
		private int _au_av_id = default(Int32);

		/// <summary>UZK aanvraag id</summary>
		public int au_av_id {
			get { return _au_av_id; }
			set {
				if (_au_av_id != value) {
					_au_av_id = value;
					OnPropertyChanged(nameof(au_av_id));
				}
			}
		}

		private string _fi_naam = default(String);

		/// <summary>Financier</summary>
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string fi_naam {
			get { return _fi_naam; }
			set {
				if (_fi_naam != value) {
					_fi_naam = value;
					OnPropertyChanged(nameof(fi_naam));
				}
			}
		}

		private string _ui_naam = default(String);

		/// <summary>UZK intern</summary>
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string ui_naam {
			get { return _ui_naam; }
			set {
				if (_ui_naam != value) {
					_ui_naam = value;
					OnPropertyChanged(nameof(ui_naam));
				}
			}
		}

		private int _connectstatus = default(Int32);

		/// <summary>Connectstatus van deze aanvraag</summary>
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public int connectstatus {
			get { return _connectstatus; }
			set {
				if (_connectstatus != value) {
					_connectstatus = value;
					OnPropertyChanged(nameof(connectstatus));
				}
			}
		}


	}

	/// <summary>UZK status wijziging</summary>
	public class AanvraagUzkStapModel : ObservableObject {

		private int _us_id = default(Int32);

		/// <summary>
		/// Same construction as AanvraagUzkModel: four strings set to "" through their setters,
		/// each raising one notification; us_datum keeps its default.
		/// </summary>
		public AanvraagUzkStapModel() : base() {
			us_opm = "";
			vs_oms = "";
			us_naam = "";
			uzknaam = "";
		}

		/// <summary>UZK status wijziging id</summary>
		[System.ComponentModel.DataAnnotations.Key]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public int us_id {
			get { return _us_id; }
			set {
				if (_us_id != value) {
					_us_id = value;
					OnPropertyChanged(nameof(us_id));
				}
			}
		}

		private int? _us_au_id = default(Nullable<Int32>);

		/// <summary>UZK id</summary>
		public int? us_au_id {
			get { return _us_au_id; }
			set {
				if (_us_au_id != value) {
					_us_au_id = value;
					OnPropertyChanged(nameof(us_au_id));
				}
			}
		}

		/// <summary>
		/// Non-nullable with default DateTime.MinValue, so a step never given a date still returns
		/// a value rather than null and can only be told apart by comparing with MinValue.
		/// </summary>
		private DateTime _us_datum = default(DateTime);

		/// <summary>Datum van de status</summary>
		public System.DateTime us_datum {
			get { return _us_datum; }
			set {
				if (_us_datum != value) {
					_us_datum = value;
					OnPropertyChanged(nameof(us_datum));
				}
			}
		}

		private int? _us_vs_id = default(Nullable<Int32>);

		/// <summary>UZK status</summary>
		public int? us_vs_id {
			get { return _us_vs_id; }
			set {
				if (_us_vs_id != value) {
					_us_vs_id = value;
					OnPropertyChanged(nameof(us_vs_id));
				}
			}
		}

		/// <summary>
		/// A nullable int like us_au_id and us_vs_id; null and 0 are separate values and moving
		/// between them notifies.
		/// </summary>
		private int? _us_us_id = default(Nullable<Int32>);

		/// <summary>Vervolgstap id, also UZK stap id</summary>
		public int? us_us_id {
			get { return _us_us_id; }
			set {
				if (_us_us_id != value) {
					_us_us_id = value;
					OnPropertyChanged(nameof(us_us_id));
				}
			}
		}

		private string _us_opm = default(String);

		/// <summary>Opmerking</summary>
		[System.ComponentModel.DataAnnotations.StringLength(200)]
		public string us_opm {
			get { return _us_opm; }
			set {
				if (_us_opm != value) {
					_us_opm = value;
					OnPropertyChanged(nameof(us_opm));
				}
			}
		}

		private string _vs_oms = default(String);

		/// <summary>Naam van de status</summary>
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string vs_oms {
			get { return _vs_oms; }
			set {
				if (_vs_oms != value) {
					_vs_oms = value;
					OnPropertyChanged(nameof(vs_oms));
				}
			}
		}

		private int _vs_forecolor = default(Int32);

		/// <summary>Kleurcode UZK status</summary>
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public int vs_forecolor {
			get { return _vs_forecolor; }
			set {
				if (_vs_forecolor != value) {
					_vs_forecolor = value;
					OnPropertyChanged(nameof(vs_forecolor));
				}
			}
		}

		/// <summary>
		/// us_naam and us_opm carry no Editable(false), unlike vs_oms and uzknaam in this class.
		/// </summary>
		private string _us_naam = default(String);

		/// <summary>Naam van de UZK stap</summary>
		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string us_naam {
			get { return _us_naam; }
			set {
				if (_us_naam != value) {
					_us_naam = value;
					OnPropertyChanged(nameof(us_naam));
				}
			}
		}

		private string _uzknaam = default(String);

		/// <summary>UZK name in code</summary>
		[System.ComponentModel.DataAnnotations.StringLength(50)]
		[System.ComponentModel.DataAnnotations.Editable(false)]
		public string uzknaam {
			get { return _uzknaam; }
			set {
				if (_uzknaam != value) {
					_uzknaam = value;
					OnPropertyChanged(nameof(uzknaam));
				}
			}
		}


	}

	/// <summary>
	/// Plain auto-properties with no base class and no change notification; with no constructor its
	/// strings start null.
	/// </summary>
	public class AanvraagUzkSummaryModel {

		/// <summary>uzkstap.us_datum</summary>
		public System.DateTime us_datum { get; set; }
		/// <summary>uzkstatus.vs_oms</summary>
		public string vs_oms { get; set; }
		/// <summary>uzkstatus.vs_forecolor</summary>
		public int vs_forecolor { get; set; }
		/// <summary>AuswUzkklant.kl_naam</summary>
		public string kl_naam { get; set; }
		/// <summary>AuswUzkaanvraag.av_dat</summary>
		public System.DateTime av_dat { get; set; }
		/// <summary>UzkAanvraagstatus.as_oms</summary>
		public string as_oms { get; set; }
		/// <summary>UzkAanvraagstatus.as_forecolor</summary>
		public int as_forecolor { get; set; }
		/// <summary>AuswUzkfinancier.fi_naam</summary>
		public string fi_naam { get; set; }
		/// <summary>UzkAanvraag.av_id</summary>
		public int av_id { get; set; }
		/// <summary>AuswUzkklant.us_id</summary>
		public int us_id { get; set; }
		/// <summary>UzkKlant.au_id</summary>
		public int au_id { get; set; }
		/// <summary>AuswAanvraagUzkSummary.isactueel</summary>
		public bool isactueel { get; set; }
	}

}
