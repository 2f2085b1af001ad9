/*
 * Holds one AccomHuurModel record: ah_id, ah_ac_id, three nullable dates, three decimals, a bool,
 * an int count, a nullable term id and two read-only strings. Each property keeps a private
 * backing field and calls OnPropertyChanged only when an assignment changes it. There is no
 * constructor, so the strings start null, the nullable dates and ah_tm_idopzeg start null, and the
 * decimals start at 0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using PetaPoco;
using SoltaZa;

// ReSharper disable InconsistentNaming
// ReSharper disable CommentTypo

namespace RegelneefShared {

	public class AccomHuurModel : ObservableObject {

		private int _ah_id = default(Int32);

		/// <summary>AUTOID</summary>
		[Key]
		[Editable(false)]
		public int ah_id {
			get { return _ah_id; }
			set {
				if (_ah_id != value) {
					_ah_id = value;
					OnPropertyChanged(nameof(ah_id));
				}
			}
		}

		private int _ah_ac_id = default(Int32);

		/// <summary>Huisuder Id</summary>
		public int ah_ac_id {
			get { return _ah_ac_id; }
			set {
				if (_ah_ac_id != value) {
					_ah_ac_id = value;
					OnPropertyChanged(nameof(ah_ac_id));
				}
			}
		}

		/// <summary>
		/// ah_start and ah_eind are set independently; nothing here checks that the end falls after
		/// the start.
		/// </summary>
		private DateTime? _ah_start = null;

		/// <summary>Startdatum huurcontract</summary>
		public System.DateTime? ah_start {
			get { return _ah_start; }
			set {
				if (_ah_start != value) {
					_ah_start = value;
					OnPropertyChanged(nameof(ah_start));
				}
			}
		}

		private DateTime? _ah_eind = null;

		/// <summary>Einddatum huurcontract</summary>
		public System.DateTime? ah_eind {
			get { return _ah_eind; }
			set {
				if (_ah_eind != value) {
					_ah_eind = value;
					OnPropertyChanged(nameof(ah_eind));
				}
			}
		}

		private decimal _ah_prijs = default(Decimal);

		/// <summary>Prijs</summary>
		public decimal ah_prijs {
			get { return _ah_prijs; }
			set {
				// Decimal equality compares value, not scale: with 1.0 stored, assigning 1.00
				// counts as equal, so the field keeps 1.0 and no notification fires.
				if (_ah_prijs != value) {
					_ah_prijs = value;
					OnPropertyChanged(nameof(ah_prijs));
				}
			}
		}

		private DateTime? _ah_opzegdatum = null;

		/// <summary>Datum opzegging</summary>
		public System.DateTime? ah_opzegdatum {
			get { return _ah_opzegdatum; }
			set {
				if (_ah_opzegdatum != value) {
					_ah_opzegdatum = value;
					OnPropertyChanged(nameof(ah_opzegdatum));
				}
			}
		}

		/// <summary>
		/// ah_prijs1 is a separate field; changing it leaves ah_prijs untouched and vice versa.
		/// </summary>
		private decimal _ah_prijs1 = default(Decimal);

		/// <summary>Prijs gewijzigd naar</summary>
		public decimal ah_prijs1 {
			get { return _ah_prijs1; }
			set {
				if (_ah_prijs1 != value) {
					_ah_prijs1 = value;
					OnPropertyChanged(nameof(ah_prijs1));
				}
			}
		}

		private decimal _ah_borg = default(Decimal);

		/// <summary>borgsom</summary>
		public decimal ah_borg {
			get { return _ah_borg; }
			set {
				if (_ah_borg != value) {
					_ah_borg = value;
					OnPropertyChanged(nameof(ah_borg));
				}
			}
		}

		private bool _ah_borgterug = default(Boolean);

		/// <summary>borg terug ontvangen</summary>
		public bool ah_borgterug {
			get { return _ah_borgterug; }
			set {
				if (_ah_borgterug != value) {
					_ah_borgterug = value;
					OnPropertyChanged(nameof(ah_borgterug));
				}
			}
		}

		/// <summary>
		/// A plain count that defaults to 0; ah_tm_idopzeg holds the term separately and may be
		/// null while this is nonzero.
		/// </summary>
		private int _ah_aantalopzeg = default(Int32);

		/// <summary>Aantal te geven opzeggingstermijn</summary>
		public int ah_aantalopzeg {
			get { return _ah_aantalopzeg; }
			set {
				if (_ah_aantalopzeg != value) {
					_ah_aantalopzeg = value;
					OnPropertyChanged(nameof(ah_aantalopzeg));
				}
			}
		}

		private int? _ah_tm_idopzeg = null;

		/// <summary>Opzegtermijn</summary>
		public int? ah_tm_idopzeg {
			get { return _ah_tm_idopzeg; }
			set {
				if (_ah_tm_idopzeg != value) {
					_ah_tm_idopzeg = value;
					OnPropertyChanged(nameof(ah_tm_idopzeg));
				}
			}
		}

		private string _tm_omsopzeg = default(String);

		/// <summary>Oms</summary>
		[Editable(false)]
		public string tm_omsopzeg {
			get { return _tm_omsopzeg; }
			set {
				if (_tm_omsopzeg != value) {
					_tm_omsopzeg = value;
					OnPropertyChanged(nameof(tm_omsopzeg));
				}
			}
		}

		private string _opzegtermijn = default(String);

		/// <summary>
		/// Editable(false) marks opzegtermijn, like tm_omsopzeg, as read-only metadata; the public
		/// setter still accepts any value.
		/// </summary>
		[Editable(false)]
		public string opzegtermijn {
			get { return _opzegtermijn; }
			set {
				if (_opzegtermijn != value) {
					_opzegtermijn = value;
					OnPropertyChanged(nameof(opzegtermijn));
				}
			}
		}



	}

}
