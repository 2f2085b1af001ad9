/*
 * Holds one flat row of planning-list data as an observable object, with fields grouped by name
 * prefix (ua_, ac_, uk_, ah_, ub_ and others) plus unprefixed values such as dagtarief, subtotaal
 * and useddays. The class does no computing and no validation; it only stores what callers assign.
 * Each property setter follows the same three steps: compare the incoming value with the backing
 * field, return early if they are equal, otherwise store it and call OnPropertyChanged from the
 * SoltaZa.ObservableObject base. As a result, listeners hear only about real changes. How "equal"
 * is judged depends on the property's type, and the comments below spell out those rules.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
	public class PlanlijstAccomModel : SoltaZa.ObservableObject
	{
		/// <summary>
		/// Backing fields are read and written only through the matching properties below. Writing
		/// a field directly skips the change notification, and anything bound to the property would
		/// keep showing the old value.
		/// </summary>
		private int _ua_id;
		private string _ac_naam;
		private string _ac_adres;
		private string _ac_postcode;
		private string _ac_plaats;
		private string _ac_gemeente;
		private string _ac_code;
		private string _ac_reknr;
		private int _ac_capaciteit;
		private int _ac_capaciteitmax;
		private int _ac_acties;
		private string _naamvol;
		private string _uk_persnr;
		private string _na_oms;
		private DateTime _ua_start;
		/// <summary>
		/// The DateTime? fields (ua_eind, uk_geboorte, ah_start, ah_eind, ah_opzegdatum, ub_start,
		/// ub_eind) can be null, unlike _ua_start, which always holds a value and starts at
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _ua_eind;
		private int _ua_ac_id;
		private int _ua_uk_id;
		/// <summary>
		/// The decimal fields start at 0m and the int fields start at 0, so a new instance cannot
		/// tell "unset" apart from a real zero. _un_forecolor is the one nullable int and can
		/// express "no value".
		/// </summary>
		private decimal _dagtarief;
		private decimal _ua_tarief;
		private string _ua_opm;
		private decimal _subtotaal;
		private int _useddays;
		private string _uk_sofinr;
		private string _uk_peselnr;
		private string _la_naamadr;
		private string _la_naamgeb;
		private string _la_naamacc;
		private string _el_naam;
		private string _wl_oms;
		private string _uzkstatus;
		private string _kl_naam;
		private string _kl_plaats;
		private string _pl_locatie;
		private string _fi_naamaccom;
		private string _fi_naamuzk;
		private string _fi_codeaccom;
		private string _fi_codeuzk;
		private int _leeftijd;
		private string _uk_waarschuwen;
		private string _uk_adres;
		private string _uk_postcode;
		private string _uk_plaats;
		private string _uk_email;
		private int _uk_acties;
		private string _uzktelefoon;
		private string _geslacht;
		private string _niveau;
		private int? _un_forecolor;
		private string _slapend;
		private string _blok;
		private string _au_kenteken;
		private string _au_type;
		private string _au_autonr;
		private string _ar_oms;
		private string _at_oms;
		private DateTime? _uk_geboorte;
		private string _uk_naam;
		private string _uk_geboorteplaats;
		private string _uk_voornaam;
		private string _uk_kenmerken;
		private DateTime? _ah_start;
		private DateTime? _ah_eind;
		private DateTime? _ah_opzegdatum;
		private decimal _ah_borg;
		private string _borgterug;
		private string _opzegtermijn;
		private string _ui_naam;
		private string _bm_naam;
		private string _us_naamrelbeh;
		private decimal _periodebezetting;
		private string _ub_reden;
		private DateTime? _ub_start;
		private DateTime? _ub_eind;
		private int _connectstatus;
		private string _us_naamrelbeh_uzk;
		private string _ac_sleutelLocatie;
		private string _accomopmpresent;
	
		/// <summary>
		/// Key marks ua_id as the identity property for tools that read data annotations.
		/// Editable(false) tells such tools not to offer it for editing. The setter itself places
		/// no limit, so code can still assign it.
		/// </summary>
		[Key]
		[Editable(false)]
		public int ua_id
		{
			get => _ua_id;
			// Setting ua_id to its current value, for example 0 on a new instance, returns before
			// OnPropertyChanged runs, so no event fires.
			set
			{
				if (_ua_id == value)
					return;
				_ua_id = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The string setters compare with StringComparison.Ordinal, which is case-sensitive and
		/// culture-independent. Changing "Huis" to "huis" counts as a change and raises a
		/// notification. null equals null, but null and "" are different, so assigning "" to a null
		/// field stores it and notifies.
		/// </summary>
		public string ac_naam
		{
			get => _ac_naam;
			set
			{
				if (string.Equals(_ac_naam, value, StringComparison.Ordinal))
					return;
				_ac_naam = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Setting a string field to the same text returns early. No trimming or normalising
		/// happens, so " A" and "A" are different values.
		/// </summary>
		public string ac_adres
		{
			get => _ac_adres;
			set
			{
				if (string.Equals(_ac_adres, value, StringComparison.Ordinal))
					return;
				_ac_adres = value;
				OnPropertyChanged();
			}
		}

		public string ac_postcode
		{
			get => _ac_postcode;
			set
			{
				if (string.Equals(_ac_postcode, value, StringComparison.Ordinal))
					return;
				_ac_postcode = value;
				OnPropertyChanged();
			}
		}

		public string ac_plaats
		{
			get => _ac_plaats;
			set
			{
				if (string.Equals(_ac_plaats, value, StringComparison.Ordinal))
					return;
				_ac_plaats = value;
				OnPropertyChanged();
			}
		}

		public string ac_gemeente
		{
			get => _ac_gemeente;
			set
			{
				if (string.Equals(_ac_gemeente, value, StringComparison.Ordinal))
					return;
				_ac_gemeente = value;
				OnPropertyChanged();
			}
		}

		public string ac_code
		{
			get => _ac_code;
			set
			{
				if (string.Equals(_ac_code, value, StringComparison.Ordinal))
					return;
				_ac_code = value;
				OnPropertyChanged();
			}
		}

		public string ac_reknr
		{
			get => _ac_reknr;
			set
			{
				if (string.Equals(_ac_reknr, value, StringComparison.Ordinal))
					return;
				_ac_reknr = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The int setters use plain ==. Negative values and zero are accepted as they come, and
		/// nothing checks this value against ac_capaciteitmax.
		/// </summary>
		public int ac_capaciteit
		{
			get => _ac_capaciteit;
			set
			{
				if (_ac_capaciteit == value)
					return;
				_ac_capaciteit = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// No rule ties ac_capaciteitmax to ac_capaciteit. Either can be set independently and in
		/// any order.
		/// </summary>
		public int ac_capaciteitmax
		{
			get => _ac_capaciteitmax;
			set
			{
				if (_ac_capaciteitmax == value)
					return;
				_ac_capaciteitmax = value;
				OnPropertyChanged();
			}
		}

		public int ac_acties
		{
			get => _ac_acties;
			set
			{
				if (_ac_acties == value)
					return;
				_ac_acties = value;
				OnPropertyChanged();
			}
		}

		public string naamvol
		{
			get => _naamvol;
			set
			{
				if (string.Equals(_naamvol, value, StringComparison.Ordinal))
					return;
				_naamvol = value;
				OnPropertyChanged();
			}
		}

		public string uk_persnr
		{
			get => _uk_persnr;
			set
			{
				if (string.Equals(_uk_persnr, value, StringComparison.Ordinal))
					return;
				_uk_persnr = value;
				OnPropertyChanged();
			}
		}

		public string na_oms
		{
			get => _na_oms;
			set
			{
				if (string.Equals(_na_oms, value, StringComparison.Ordinal))
					return;
				_na_oms = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// DateTime.Equals compares only the tick count and ignores DateTimeKind. If ua_start holds
		/// a Local value and a Utc value with the same ticks is assigned, the setter treats them as
		/// equal: the field keeps its old Kind and no event fires.
		/// </summary>
		public DateTime ua_start
		{
			get => _ua_start;
			set
			{
				if (DateTime.Equals(_ua_start, value))
					return;
				_ua_start = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Nullable.Equals treats two nulls as equal and a null and a value as different. Clearing
		/// ua_eind from a date to null therefore notifies, and clearing it again does not. When
		/// both sides have values, the same tick-only DateTime comparison applies as for ua_start.
		/// </summary>
		public DateTime? ua_eind
		{
			get => _ua_eind;
			set
			{
				if (Nullable.Equals(_ua_eind, value))
					return;
				_ua_eind = value;
				OnPropertyChanged();
			}
		}

		public int ua_ac_id
		{
			get => _ua_ac_id;
			set
			{
				if (_ua_ac_id == value)
					return;
				_ua_ac_id = value;
				OnPropertyChanged();
			}
		}

		public int ua_uk_id
		{
			get => _ua_uk_id;
			set
			{
				if (_ua_uk_id == value)
					return;
				_ua_uk_id = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// decimal.Equals compares numeric value and ignores scale. If dagtarief holds 12.5m and
		/// 12.50m is assigned, the setter sees no change, so the field keeps 12.5m and formatting
		/// that shows trailing zeros will not change.
		/// </summary>
		public decimal dagtarief
		{
			get => _dagtarief;
			set
			{
				if (decimal.Equals(_dagtarief, value))
					return;
				_dagtarief = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// ua_tarief is stored independently of dagtarief. Neither setter reads or updates the
		/// other.
		/// </summary>
		public decimal ua_tarief
		{
			get => _ua_tarief;
			set
			{
				if (decimal.Equals(_ua_tarief, value))
					return;
				_ua_tarief = value;
				OnPropertyChanged();
			}
		}

		public string ua_opm
		{
			get => _ua_opm;
			set
			{
				if (string.Equals(_ua_opm, value, StringComparison.Ordinal))
					return;
				_ua_opm = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// subtotaal is a stored value, not computed here. Changing dagtarief, ua_tarief or
		/// useddays leaves it as it was until a caller assigns it again.
		/// </summary>
		public decimal subtotaal
		{
			get => _subtotaal;
			set
			{
				if (decimal.Equals(_subtotaal, value))
					return;
				_subtotaal = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// useddays accepts any int, including negative numbers, and raises no event for the
		/// related subtotaal.
		/// </summary>
		public int useddays
		{
			get => _useddays;
			set
			{
				if (_useddays == value)
					return;
				_useddays = value;
				OnPropertyChanged();
			}
		}

		public string uk_sofinr
		{
			get => _uk_sofinr;
			set
			{
				if (string.Equals(_uk_sofinr, value, StringComparison.Ordinal))
					return;
				_uk_sofinr = value;
				OnPropertyChanged();
			}
		}

		public string uk_peselnr
		{
			get => _uk_peselnr;
			set
			{
				if (string.Equals(_uk_peselnr, value, StringComparison.Ordinal))
					return;
				_uk_peselnr = value;
				OnPropertyChanged();
			}
		}

		public string la_naamadr
		{
			get => _la_naamadr;
			set
			{
				if (string.Equals(_la_naamadr, value, StringComparison.Ordinal))
					return;
				_la_naamadr = value;
				OnPropertyChanged();
			}
		}

		public string la_naamgeb
		{
			get => _la_naamgeb;
			set
			{
				if (string.Equals(_la_naamgeb, value, StringComparison.Ordinal))
					return;
				_la_naamgeb = value;
				OnPropertyChanged();
			}
		}

		public string la_naamacc
		{
			get => _la_naamacc;
			set
			{
				if (string.Equals(_la_naamacc, value, StringComparison.Ordinal))
					return;
				_la_naamacc = value;
				OnPropertyChanged();
			}
		}

		public string el_naam
		{
			get => _el_naam;
			set
			{
				if (string.Equals(_el_naam, value, StringComparison.Ordinal))
					return;
				_el_naam = value;
				OnPropertyChanged();
			}
		}

		public string wl_oms
		{
			get => _wl_oms;
			set
			{
				if (string.Equals(_wl_oms, value, StringComparison.Ordinal))
					return;
				_wl_oms = value;
				OnPropertyChanged();
			}
		}

		public string uzkstatus
		{
			get => _uzkstatus;
			set
			{
				if (string.Equals(_uzkstatus, value, StringComparison.Ordinal))
					return;
				_uzkstatus = value;
				OnPropertyChanged();
			}
		}

		public string kl_naam
		{
			get => _kl_naam;
			set
			{
				if (string.Equals(_kl_naam, value, StringComparison.Ordinal))
					return;
				_kl_naam = value;
				OnPropertyChanged();
			}
		}

		public string kl_plaats
		{
			get => _kl_plaats;
			set
			{
				if (string.Equals(_kl_plaats, value, StringComparison.Ordinal))
					return;
				_kl_plaats = value;
				OnPropertyChanged();
			}
		}

		public string pl_locatie
		{
			get => _pl_locatie;
			set
			{
				if (string.Equals(_pl_locatie, value, StringComparison.Ordinal))
					return;
				_pl_locatie = value;
				OnPropertyChanged();
			}
		}

		public string fi_naamaccom
		{
			get => _fi_naamaccom;
			set
			{
				if (string.Equals(_fi_naamaccom, value, StringComparison.Ordinal))
					return;
				_fi_naamaccom = value;
				OnPropertyChanged();
			}
		}

		public string fi_naamuzk
		{
			get => _fi_naamuzk;
			set
			{
				if (string.Equals(_fi_naamuzk, value, StringComparison.Ordinal))
					return;
				_fi_naamuzk = value;
				OnPropertyChanged();
			}
		}

		public string fi_codeaccom
		{
			get => _fi_codeaccom;
			set
			{
				if (string.Equals(_fi_codeaccom, value, StringComparison.Ordinal))
					return;
				_fi_codeaccom = value;
				OnPropertyChanged();
			}
		}

		public string fi_codeuzk
		{
			get => _fi_codeuzk;
			set
			{
				if (string.Equals(_fi_codeuzk, value, StringComparison.Ordinal))
					return;
				_fi_codeuzk = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// leeftijd is stored independently of uk_geboorte. Setting a birth date does not update
		/// it, and setting it does not check it against the date.
		/// </summary>
		public int leeftijd
		{
			get => _leeftijd;
			set
			{
				if (_leeftijd == value)
					return;
				_leeftijd = value;
				OnPropertyChanged();
			}
		}

		public string uk_waarschuwen
		{
			get => _uk_waarschuwen;
			set
			{
				if (string.Equals(_uk_waarschuwen, value, StringComparison.Ordinal))
					return;
				_uk_waarschuwen = value;
				OnPropertyChanged();
			}
		}

		public string uk_adres
		{
			get => _uk_adres;
			set
			{
				if (string.Equals(_uk_adres, value, StringComparison.Ordinal))
					return;
				_uk_adres = value;
				OnPropertyChanged();
			}
		}

		public string uk_postcode
		{
			get => _uk_postcode;
			set
			{
				if (string.Equals(_uk_postcode, value, StringComparison.Ordinal))
					return;
				_uk_postcode = value;
				OnPropertyChanged();
			}
		}

		public string uk_plaats
		{
			get => _uk_plaats;
			set
			{
				if (string.Equals(_uk_plaats, value, StringComparison.Ordinal))
					return;
				_uk_plaats = value;
				OnPropertyChanged();
			}
		}

		public string uk_email
		{
			get => _uk_email;
			set
			{
				if (string.Equals(_uk_email, value, StringComparison.Ordinal))
					return;
				_uk_email = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// uk_acties and ac_acties are separate ints with the same equality rule. Neither setter
		/// touches the other.
		/// </summary>
		public int uk_acties
		{
			get => _uk_acties;
			set
			{
				if (_uk_acties == value)
					return;
				_uk_acties = value;
				OnPropertyChanged();
			}
		}

		public string uzktelefoon
		{
			get => _uzktelefoon;
			set
			{
				if (string.Equals(_uzktelefoon, value, StringComparison.Ordinal))
					return;
				_uzktelefoon = value;
				OnPropertyChanged();
			}
		}

		public string geslacht
		{
			get => _geslacht;
			set
			{
				if (string.Equals(_geslacht, value, StringComparison.Ordinal))
					return;
				_geslacht = value;
				OnPropertyChanged();
			}
		}

		public string niveau
		{
			get => _niveau;
			set
			{
				if (string.Equals(_niveau, value, StringComparison.Ordinal))
					return;
				_niveau = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// un_forecolor uses Nullable.Equals, so changing between null and 0 notifies, while
		/// assigning 0 twice raises only one event.
		/// </summary>
		public int? un_forecolor
		{
			get => _un_forecolor;
			set
			{
				if (Nullable.Equals(_un_forecolor, value))
					return;
				_un_forecolor = value;
				OnPropertyChanged();
			}
		}

		public string slapend
		{
			get => _slapend;
			set
			{
				if (string.Equals(_slapend, value, StringComparison.Ordinal))
					return;
				_slapend = value;
				OnPropertyChanged();
			}
		}

		public string blok
		{
			get => _blok;
			set
			{
				if (string.Equals(_blok, value, StringComparison.Ordinal))
					return;
				_blok = value;
				OnPropertyChanged();
			}
		}

		public string au_kenteken
		{
			get => _au_kenteken;
			set
			{
				if (string.Equals(_au_kenteken, value, StringComparison.Ordinal))
					return;
				_au_kenteken = value;
				OnPropertyChanged();
			}
		}

		public string au_type
		{
			get => _au_type;
			set
			{
				if (string.Equals(_au_type, value, StringComparison.Ordinal))
					return;
				_au_type = value;
				OnPropertyChanged();
			}
		}

		public string au_autonr
		{
			get => _au_autonr;
			set
			{
				if (string.Equals(_au_autonr, value, StringComparison.Ordinal))
					return;
				_au_autonr = value;
				OnPropertyChanged();
			}
		}

		public string ar_oms
		{
			get => _ar_oms;
			set
			{
				if (string.Equals(_ar_oms, value, StringComparison.Ordinal))
					return;
				_ar_oms = value;
				OnPropertyChanged();
			}
		}

		public string at_oms
		{
			get => _at_oms;
			set
			{
				if (string.Equals(_at_oms, value, StringComparison.Ordinal))
					return;
				_at_oms = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Assigning the same nullable birth date again, or null when it is already null, returns
		/// early without notifying.
		/// </summary>
		public DateTime? uk_geboorte
		{
			get => _uk_geboorte;
			set
			{
				if (Nullable.Equals(_uk_geboorte, value))
					return;
				_uk_geboorte = value;
				OnPropertyChanged();
			}
		}

		public string uk_naam
		{
			get => _uk_naam;
			set
			{
				if (string.Equals(_uk_naam, value, StringComparison.Ordinal))
					return;
				_uk_naam = value;
				OnPropertyChanged();
			}
		}

		public string uk_geboorteplaats
		{
			get => _uk_geboorteplaats;
			set
			{
				if (string.Equals(_uk_geboorteplaats, value, StringComparison.Ordinal))
					return;
				_uk_geboorteplaats = value;
				OnPropertyChanged();
			}
		}

		public string uk_voornaam
		{
			get => _uk_voornaam;
			set
			{
				if (string.Equals(_uk_voornaam, value, StringComparison.Ordinal))
					return;
				_uk_voornaam = value;
				OnPropertyChanged();
			}
		}

		public string uk_kenmerken
		{
			get => _uk_kenmerken;
			set
			{
				if (string.Equals(_uk_kenmerken, value, StringComparison.Ordinal))
					return;
				_uk_kenmerken = value;
				OnPropertyChanged();
			}
		}

		public DateTime? ah_start
		{
			get => _ah_start;
			set
			{
				if (Nullable.Equals(_ah_start, value))
					return;
				_ah_start = value;
				OnPropertyChanged();
			}
		}

		public DateTime? ah_eind
		{
			get => _ah_eind;
			set
			{
				if (Nullable.Equals(_ah_eind, value))
					return;
				_ah_eind = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// ah_opzegdatum, ah_start and ah_eind are independent nullable dates. No setter checks
		/// their order, so an end date before the start date is stored as given.
		/// </summary>
		public DateTime? ah_opzegdatum
		{
			get => _ah_opzegdatum;
			set
			{
				if (Nullable.Equals(_ah_opzegdatum, value))
					return;
				_ah_opzegdatum = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// ah_borg follows the decimal rule, so 100m and 100.00m count as equal. borgterug and
		/// opzegtermijn are separate strings, and setting ah_borg does not change them.
		/// </summary>
		public decimal ah_borg
		{
			get => _ah_borg;
			set
			{
				if (decimal.Equals(_ah_borg, value))
					return;
				_ah_borg = value;
				OnPropertyChanged();
			}
		}

		public string borgterug
		{
			get => _borgterug;
			set
			{
				if (string.Equals(_borgterug, value, StringComparison.Ordinal))
					return;
				_borgterug = value;
				OnPropertyChanged();
			}
		}

		public string opzegtermijn
		{
			get => _opzegtermijn;
			set
			{
				if (string.Equals(_opzegtermijn, value, StringComparison.Ordinal))
					return;
				_opzegtermijn = value;
				OnPropertyChanged();
			}
		}

		public string ui_naam
		{
			get => _ui_naam;
			set
			{
				if (string.Equals(_ui_naam, value, StringComparison.Ordinal))
					return;
				_ui_naam = value;
				OnPropertyChanged();
			}
		}

		public string bm_naam
		{
			get => _bm_naam;
			set
			{
				if (string.Equals(_bm_naam, value, StringComparison.Ordinal))
					return;
				_bm_naam = value;
				OnPropertyChanged();
			}
		}

		public string us_naamrelbeh
		{
			get => _us_naamrelbeh;
			set
			{
				if (string.Equals(_us_naamrelbeh, value, StringComparison.Ordinal))
					return;
				_us_naamrelbeh = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// periodebezetting is a stored decimal with the same scale-ignoring equality. Nothing in
		/// this class derives it from the capacity or date fields.
		/// </summary>
		public decimal periodebezetting
		{
			get => _periodebezetting;
			set
			{
				if (decimal.Equals(_periodebezetting, value))
					return;
				_periodebezetting = value;
				OnPropertyChanged();
			}
		}

		public string ub_reden
		{
			get => _ub_reden;
			set
			{
				if (string.Equals(_ub_reden, value, StringComparison.Ordinal))
					return;
				_ub_reden = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// ub_start and ub_eind follow the nullable rule: both null means no change, and a
		/// transition between null and a date notifies. Their order is not checked, and ub_reden is
		/// set separately.
		/// </summary>
		public DateTime? ub_start
		{
			get => _ub_start;
			set
			{
				if (Nullable.Equals(_ub_start, value))
					return;
				_ub_start = value;
				OnPropertyChanged();
			}
		}

		public DateTime? ub_eind
		{
			get => _ub_eind;
			set
			{
				if (Nullable.Equals(_ub_eind, value))
					return;
				_ub_eind = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// connectstatus is a plain int, and any value is accepted. A repeated status raises no
		/// notification, so a listener cannot count repeated assignments of the same number.
		/// </summary>
		public int connectstatus
		{
			get => _connectstatus;
			set
			{
				if (_connectstatus == value)
					return;
				_connectstatus = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// us_naamrelbeh_uzk is stored separately from us_naamrelbeh. Setting one never copies to
		/// the other.
		/// </summary>
		public string us_naamrelbeh_uzk
		{
			get => _us_naamrelbeh_uzk;
			set
			{
				if (string.Equals(_us_naamrelbeh_uzk, value, StringComparison.Ordinal))
					return;
				_us_naamrelbeh_uzk = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The property name keeps the mixed casing of ac_sleutelLocatie. Anything that refers to
		/// it by name has to match that spelling exactly.
		/// </summary>
		public string ac_sleutelLocatie
		{
			get => _ac_sleutelLocatie;
			set
			{
				if (string.Equals(_ac_sleutelLocatie, value, StringComparison.Ordinal))
					return;
				_ac_sleutelLocatie = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// accomopmpresent follows the same ordinal string rule as the other text properties, and
		/// its setter ends the class's repeated compare, store, notify sequence.
		/// </summary>
		public string accomopmpresent
		{
			get => _accomopmpresent;
			set
			{
				if (string.Equals(_accomopmpresent, value, StringComparison.Ordinal))
					return;
				_accomopmpresent = value;
				OnPropertyChanged();
			}
		}
	}
}
