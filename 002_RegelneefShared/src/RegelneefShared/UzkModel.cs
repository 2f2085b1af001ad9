/*
 * Holds one record as a set of change-notifying properties built on ObservableObject from SoltaZa,
 * with data annotations that describe keys, maximum lengths and read-only values for whatever
 * binds to or validates the object. Every setter follows the same path: it compares the incoming
 * value with the stored one, returns early when they are equal, and otherwise stores the value and
 * raises a change notice through the base class. The constructor gives almost every string
 * property an empty string and seeds a few other defaults, so most readers can use those strings
 * without null checks. The one computed member, naaminit, builds a display string from uk_naam,
 * uk_init and uk_tussen, and those three setters announce naaminit as changed alongside
 * themselves.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace RegelneefShared
{
    /// <summary>
    /// The attributes carry rules that only outside consumers act on. [Key] marks uk_id,
    /// [StringLength] gives maximum lengths and [Editable(false)] flags values meant for display.
    /// No setter checks them, so a 100-character uk_naam is stored and announced. It fails only
    /// when the annotations are evaluated, for example by Validator.TryValidateObject with
    /// validateAllProperties set to true, because without that flag only [Required] is checked and
    /// this class has none.
    /// </summary>
    public class UzkModel : ObservableObject
    {
        /// <summary>
        /// Every assignment here goes through a property setter, not a backing field, so each value
        /// that differs from the field's default raises a change notice during construction. For
        /// example, uk_man = true differs from the bool default false and notifies, and each string
        /// set to "" differs from its default null and notifies. The base constructor runs first,
        /// so the base class is ready before the first notice.
        /// </summary>
        public UzkModel() : base()
        {

            // A fresh instance gets the local time of its creation in uk_changed rather than null.
            // DateTime.Now carries DateTimeKind.Local, but the setter's equality check compares
            // ticks only, so Kind plays no part in whether a later assignment counts as a change.
            uk_changed = DateTime.Now;
            // uk_man starts as true instead of the bool default, so a new record has this flag set
            // unless a caller or loader assigns false.
            uk_man = true;
            // connectstatus starts at -1, not 0, so code that tests a fresh instance for 0 does
            // not match it until a real status is assigned.
            connectstatus = -1;
            // The string properties from here on are set to "" so that concatenation, length
            // checks and naaminit see empty text instead of null. The constructor does not assign
            // uk_rcinvitecode, uk_rcinviteurl or uk_ub_uid, so those three start as null and need
            // null-aware handling.
            uk_idextern = "";
            uk_persnr = "";
            uk_naam = "";
            uk_init = "";
            uk_voornaam = "";
            uk_adres = "";
            uk_postcode = "";
            uk_telefoon1 = "";
            uk_telefoon2 = "";
            uk_telefoon3 = "";
            uk_plaats = "";
            uk_paspoort = "";
            uk_sofinr = "";
            uk_email = "";
            uk_tussen = "";
            uk_huisnr = "";
            uk_toev = "";
            uk_geboorteplaats = "";
            uk_map = "";
            uk_rbwnr = "";
            uk_zorgpolis = "";
            uk_eigenschappen = "";
            uk_verblijfsverg = "";
            uk_reknr = "";
            uk_bic = "";
            uk_betnaam = "";
            uk_betplaats = "";
            uk_waarschuwen = "";
            uk_functies = "";
            uk_adresafw = "";
            uk_huisnrafw = "";
            uk_toevafw = "";
            uk_postcodeafw = "";
            uk_plaatsafw = "";
            uk_kenmerken = "";
            uk_peselnr = "";
            uk_taalbuffer = "";
            // The values marked [Editable(false)] further down, starting with uzkstatus, also
            // start empty. A record whose display values were never filled therefore shows blank
            // text rather than null.
            uzkstatus = "";
            la_naamadr = "";
            la_naamadrafw = "";
            la_naamgeb = "";
            bm_naam = "";
            ui_naam = "";
            na_oms = "";
            zv_naam = "";
            dl_oms = "";
            bg_oms = "";
            us_naamins = "";
            us_naamrelbeh = "";
            un_code = "";
            bv_oms = "";
            ir_oms = "";
            fa_code = "";
            ft_oms = "";
            af_code = "";
            af_oms = "";
            af_loonheffingnr = "";
            la_codefinadr = "";
            la_codefingeb = "";
            la_codefinadrafw = "";
            na_codefin = "";
            zv_codefin = "";
            rb_code = "";
            uk_facebook = "";
            uk_linkedin = "";
            fi_naam = "";
            rijbewijscodes = "";
            ub_uk_uid = "";
            ub_bu_uid = "";
            // bu_naam is the last property given a start value. Numeric, bool and nullable
            // properties keep their type defaults (0, false or null), and uk_synced, which is not
            // assigned here, keeps DateTime.MinValue.
            bu_naam = "";
        }

        #region Public Properties
        /// <summary>
        /// This backing field is 0 on a new instance because the constructor never sets uk_id. A 0
        /// key therefore means no id has been assigned yet.
        /// </summary>
        private int _uk_id;
        /// <summary>
        /// [Key] names uk_id as the entity key for annotation-aware consumers, and
        /// [Editable(false)] tells them not to offer it for editing. The public setter still
        /// accepts any int, including 0 or negative values, and announces each real change.
        /// </summary>
        [Key]
        [Editable(false)]
        public int uk_id
        {
            get { return _uk_id; }
            set
            {
                // Plain integer equality: assigning the id that is already stored returns here, so
                // reloading the same record raises no notice for uk_id.
                if (_uk_id == value)
                {
                    return;
                }

                _uk_id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Backing field for an external identifier, started at "" by the constructor.
        /// </summary>
        private string _uk_idextern;
        /// <summary>
        /// The limit is 36 characters. A 37-character value is still stored and announced by the
        /// setter, and it fails only when the annotations are validated.
        /// </summary>
        [StringLength(36)]
        public string uk_idextern
        {
            get { return _uk_idextern; }
            set
            {
                // Ordinal comparison works on raw character codes, so it is case-sensitive and
                // culture-independent. Changing "a" to "A" counts as a change and notifies, and so
                // does replacing "" with null, because ordinal equality treats null and "" as
                // different.
                if (string.Equals(_uk_idextern, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_idextern = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// connectstatus is flagged [Editable(false)] for consumers, but its setter is public. The
        /// -1 start value from the constructor counts as its first change.
        /// </summary>
        private int _connectstatus;
        [Editable(false)]
        public int connectstatus
        {
            get { return _connectstatus; }
            set
            {
                if (_connectstatus == value)
                {
                    return;
                }

                _connectstatus = value;
                OnPropertyChanged();
            }
        }

        private string _uk_persnr;
        /// <summary>
        /// At most 12 characters. StringLengthAttribute treats null as valid, so only an overlong
        /// non-null value fails validation.
        /// </summary>
        [StringLength(12)]
        public string uk_persnr
        {
            get { return _uk_persnr; }
            set
            {
                if (string.Equals(_uk_persnr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_persnr = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_naam is one of the three inputs to naaminit, so its setter also reports that computed
        /// property.
        /// </summary>
        private string _uk_naam;
        [StringLength(35)]
        public string uk_naam
        {
            get { return _uk_naam; }
            set
            {
                if (string.Equals(_uk_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_naam = value;
                // naaminit has no setter or backing field, so nothing would report it if the
                // setters of its inputs did not. The field is assigned first, which means a
                // listener reading naaminit during this notice already gets the new surname.
                OnPropertyChanged("naaminit");
                OnPropertyChanged();
            }
        }

        private string _uk_init;
        /// <summary>
        /// Up to 10 characters of initials. naaminit puts them after a comma and space only when
        /// this value is not blank.
        /// </summary>
        [StringLength(10)]
        public string uk_init
        {
            get { return _uk_init; }
            set
            {
                if (string.Equals(_uk_init, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_init = value;
                // Same pattern as uk_naam: a change to the initials changes naaminit's text, for
                // example from "N" to "N, I.", so naaminit is announced before uk_init itself.
                OnPropertyChanged("naaminit");
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_voornaam is not part of naaminit, so its setter raises only its own notice.
        /// </summary>
        private string _uk_voornaam;
        [StringLength(28)]
        public string uk_voornaam
        {
            get { return _uk_voornaam; }
            set
            {
                if (string.Equals(_uk_voornaam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_voornaam = value;
                OnPropertyChanged();
            }
        }

        private string _uk_adres;
        /// <summary>
        /// The 60-character limit is the same one that uk_adresafw uses further down.
        /// </summary>
        [StringLength(60)]
        public string uk_adres
        {
            get { return _uk_adres; }
            set
            {
                if (string.Equals(_uk_adres, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_adres = value;
                OnPropertyChanged();
            }
        }

        private string _uk_postcode;
        /// <summary>
        /// An 8-character limit. The value is stored as given, with no trimming or case change, so
        /// " ab " and "AB" are different values for the ordinal change check.
        /// </summary>
        [StringLength(8)]
        public string uk_postcode
        {
            get { return _uk_postcode; }
            set
            {
                if (string.Equals(_uk_postcode, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_postcode = value;
                OnPropertyChanged();
            }
        }

        private string _uk_telefoon1;
        /// <summary>
        /// Each of the three telephone fields allows 14 characters and is paired with its own bool
        /// flag (uk_tel1sms, uk_tel2sms, uk_tel3sms). Neither side updates the other.
        /// </summary>
        [StringLength(14)]
        public string uk_telefoon1
        {
            get { return _uk_telefoon1; }
            set
            {
                if (string.Equals(_uk_telefoon1, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_telefoon1 = value;
                OnPropertyChanged();
            }
        }

        private string _uk_telefoon2;
        [StringLength(14)]
        public string uk_telefoon2
        {
            get { return _uk_telefoon2; }
            set
            {
                if (string.Equals(_uk_telefoon2, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_telefoon2 = value;
                OnPropertyChanged();
            }
        }

        private string _uk_telefoon3;
        [StringLength(14)]
        public string uk_telefoon3
        {
            get { return _uk_telefoon3; }
            set
            {
                if (string.Equals(_uk_telefoon3, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_telefoon3 = value;
                OnPropertyChanged();
            }
        }

        private string _uk_plaats;
        /// <summary>
        /// A 30-character limit, the same as uk_geboorteplaats and uk_plaatsafw.
        /// </summary>
        [StringLength(30)]
        public string uk_plaats
        {
            get { return _uk_plaats; }
            set
            {
                if (string.Equals(_uk_plaats, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_plaats = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// First of the nullable-int references. Their default is null, not 0, so "no value" stays
        /// separate from an id of 0.
        /// </summary>
        private Nullable<int> _uk_fi_id;
        public Nullable<int> uk_fi_id
        {
            get { return _uk_fi_id; }
            set
            {
                // Nullable.Equals treats two nulls as equal and null against any value as
                // different. Clearing a set id to null therefore notifies, and clearing it a
                // second time does not. The check reads through the getter, which returns the
                // backing field, so the result is the same as comparing the field directly.
                if (Nullable.Equals(uk_fi_id, value))
                {
                    return;
                }

                _uk_fi_id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable.Equals on DateTime? compares ticks only. Two timestamps with the same ticks but
        /// different DateTimeKind count as equal, so the setter returns early and the old Kind
        /// stays stored.
        /// </summary>
        private Nullable<DateTime> _uk_laatstcontact;
        public Nullable<DateTime> uk_laatstcontact
        {
            get { return _uk_laatstcontact; }
            set
            {
                if (Nullable.Equals(uk_laatstcontact, value))
                {
                    return;
                }

                _uk_laatstcontact = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_contbegin and uk_conteind are stored independently. No check keeps the end at or
        /// after the begin, and an end without a begin is accepted.
        /// </summary>
        private Nullable<DateTime> _uk_contbegin;
        public Nullable<DateTime> uk_contbegin
        {
            get { return _uk_contbegin; }
            set
            {
                if (Nullable.Equals(uk_contbegin, value))
                {
                    return;
                }

                _uk_contbegin = value;
                OnPropertyChanged();
            }
        }

        private Nullable<DateTime> _uk_conteind;
        public Nullable<DateTime> uk_conteind
        {
            get { return _uk_conteind; }
            set
            {
                if (Nullable.Equals(uk_conteind, value))
                {
                    return;
                }

                _uk_conteind = value;
                OnPropertyChanged();
            }
        }

        private string _uk_paspoort;
        /// <summary>
        /// A 15-character limit, shared with uk_sofinr, uk_rbwnr and uk_verblijfsverg.
        /// </summary>
        [StringLength(15)]
        public string uk_paspoort
        {
            get { return _uk_paspoort; }
            set
            {
                if (string.Equals(_uk_paspoort, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_paspoort = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Nullable reference id. It has no matching name or code property that the setter
        /// refreshes, so any display text tied to it has to be assigned separately.
        /// </summary>
        private Nullable<int> _uk_na_id;
        public Nullable<int> uk_na_id
        {
            get { return _uk_na_id; }
            set
            {
                if (Nullable.Equals(uk_na_id, value))
                {
                    return;
                }

                _uk_na_id = value;
                OnPropertyChanged();
            }
        }

        private string _uk_sofinr;
        [StringLength(15)]
        public string uk_sofinr
        {
            get { return _uk_sofinr; }
            set
            {
                if (string.Equals(_uk_sofinr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_sofinr = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Like every bool here it is compared with ==, so assigning false when it is already false
        /// raises no notice.
        /// </summary>
        private bool _uk_eigenvervoer;
        public bool uk_eigenvervoer
        {
            get { return _uk_eigenvervoer; }
            set
            {
                if (_uk_eigenvervoer == value)
                {
                    return;
                }

                _uk_eigenvervoer = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A birth date stored as given. Nothing in this class computes uk_leeftijd or leeftijd
        /// from it, so those keep whatever values were last assigned.
        /// </summary>
        private Nullable<DateTime> _uk_geboorte;
        public Nullable<DateTime> uk_geboorte
        {
            get { return _uk_geboorte; }
            set
            {
                if (Nullable.Equals(uk_geboorte, value))
                {
                    return;
                }

                _uk_geboorte = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_leeftijd is nullable and editable, unlike the int leeftijd further down, which is
        /// marked [Editable(false)]. The two are separate fields and never sync with each other.
        /// </summary>
        private Nullable<int> _uk_leeftijd;
        public Nullable<int> uk_leeftijd
        {
            get { return _uk_leeftijd; }
            set
            {
                if (Nullable.Equals(uk_leeftijd, value))
                {
                    return;
                }

                _uk_leeftijd = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A plain flag. Its value does not affect any other property, and no setter reads it.
        /// </summary>
        private bool _uk_slapend;
        public bool uk_slapend
        {
            get { return _uk_slapend; }
            set
            {
                if (_uk_slapend == value)
                {
                    return;
                }

                _uk_slapend = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_man;
        public bool uk_man
        {
            get { return _uk_man; }
            set
            {
                if (_uk_man == value)
                {
                    return;
                }

                _uk_man = value;
                OnPropertyChanged();
            }
        }

        private string _uk_email;
        /// <summary>
        /// A 50-character limit. No format is checked here. Any text up to the limit passes
        /// StringLength validation.
        /// </summary>
        [StringLength(50)]
        public string uk_email
        {
            get { return _uk_email; }
            set
            {
                if (string.Equals(_uk_email, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_email = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// decimal.Equals compares numeric value, not scale. With 12.5 stored, assigning 12.50
        /// returns early, so the field keeps scale 1 and still formats as "12.5". With 12.5 stored,
        /// assigning 12.51 is a real change.
        /// </summary>
        private decimal _uk_uurloon;
        public decimal uk_uurloon
        {
            get { return _uk_uurloon; }
            set
            {
                if (decimal.Equals(_uk_uurloon, value))
                {
                    return;
                }

                _uk_uurloon = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Same value-based decimal comparison as uk_uurloon. The type also means there is no
        /// rounding, negative values are accepted, and nothing ties this amount to uk_uurloon.
        /// </summary>
        private decimal _uk_kostprijs;
        public decimal uk_kostprijs
        {
            get { return _uk_kostprijs; }
            set
            {
                if (decimal.Equals(_uk_kostprijs, value))
                {
                    return;
                }

                _uk_kostprijs = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The third input to naaminit, limited to 7 characters.
        /// </summary>
        private string _uk_tussen;
        [StringLength(7)]
        public string uk_tussen
        {
            get { return _uk_tussen; }
            set
            {
                if (string.Equals(_uk_tussen, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_tussen = value;
                // When uk_tussen goes from "" to "T", naaminit changes from "N, I." to "N, I. T",
                // so that notice goes out before this property's own.
                OnPropertyChanged("naaminit");
                OnPropertyChanged();
            }
        }

        private string _uk_huisnr;
        /// <summary>
        /// uk_huisnr and uk_toev each allow 10 characters. Both are free text, so a value such as
        /// "12a" is accepted whether or not the addition is also put in uk_toev.
        /// </summary>
        [StringLength(10)]
        public string uk_huisnr
        {
            get { return _uk_huisnr; }
            set
            {
                if (string.Equals(_uk_huisnr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_huisnr = value;
                OnPropertyChanged();
            }
        }

        private string _uk_toev;
        [StringLength(10)]
        public string uk_toev
        {
            get { return _uk_toev; }
            set
            {
                if (string.Equals(_uk_toev, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_toev = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// An expiry-style date, held on its own. Nothing here compares it with the current date or
        /// with uk_paspoort.
        /// </summary>
        private Nullable<DateTime> _uk_paspoortgeldig;
        public Nullable<DateTime> uk_paspoortgeldig
        {
            get { return _uk_paspoortgeldig; }
            set
            {
                if (Nullable.Equals(uk_paspoortgeldig, value))
                {
                    return;
                }

                _uk_paspoortgeldig = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_contantbet;
        public bool uk_contantbet
        {
            get { return _uk_contantbet; }
            set
            {
                if (_uk_contantbet == value)
                {
                    return;
                }

                _uk_contantbet = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_bm_id and uk_ui_id are nullable ids. The read-only bm_naam and ui_naam properties are
        /// not refreshed when these change.
        /// </summary>
        private Nullable<int> _uk_bm_id;
        public Nullable<int> uk_bm_id
        {
            get { return _uk_bm_id; }
            set
            {
                if (Nullable.Equals(uk_bm_id, value))
                {
                    return;
                }

                _uk_bm_id = value;
                OnPropertyChanged();
            }
        }

        private Nullable<int> _uk_ui_id;
        public Nullable<int> uk_ui_id
        {
            get { return _uk_ui_id; }
            set
            {
                if (Nullable.Equals(uk_ui_id, value))
                {
                    return;
                }

                _uk_ui_id = value;
                OnPropertyChanged();
            }
        }

        private string _uk_geboorteplaats;
        /// <summary>
        /// A 30-character limit. The field starts as "" from the constructor, not null.
        /// </summary>
        [StringLength(30)]
        public string uk_geboorteplaats
        {
            get { return _uk_geboorteplaats; }
            set
            {
                if (string.Equals(_uk_geboorteplaats, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_geboorteplaats = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// SMS flag for telephone 1. Setting it does not require uk_telefoon1 to be filled, and
        /// clearing the number does not reset it.
        /// </summary>
        private bool _uk_tel1sms;
        public bool uk_tel1sms
        {
            get { return _uk_tel1sms; }
            set
            {
                if (_uk_tel1sms == value)
                {
                    return;
                }

                _uk_tel1sms = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_tel2sms;
        public bool uk_tel2sms
        {
            get { return _uk_tel2sms; }
            set
            {
                if (_uk_tel2sms == value)
                {
                    return;
                }

                _uk_tel2sms = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_tel3sms;
        public bool uk_tel3sms
        {
            get { return _uk_tel3sms; }
            set
            {
                if (_uk_tel3sms == value)
                {
                    return;
                }

                _uk_tel3sms = value;
                OnPropertyChanged();
            }
        }

        private string _uk_map;
        /// <summary>
        /// A 50-character limit on free text. No path or character checks are made.
        /// </summary>
        [StringLength(50)]
        public string uk_map
        {
            get { return _uk_map; }
            set
            {
                if (string.Equals(_uk_map, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_map = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This starts a run of eight independent bool flags (a, b, c, d, be, ce, de, t). None of
        /// them updates the read-only rijbewijscodes string, so that text and these flags can
        /// disagree unless the caller keeps them in step.
        /// </summary>
        private bool _uk_rbw_a;
        public bool uk_rbw_a
        {
            get { return _uk_rbw_a; }
            set
            {
                if (_uk_rbw_a == value)
                {
                    return;
                }

                _uk_rbw_a = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_rbw_b;
        public bool uk_rbw_b
        {
            get { return _uk_rbw_b; }
            set
            {
                if (_uk_rbw_b == value)
                {
                    return;
                }

                _uk_rbw_b = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_rbw_c;
        public bool uk_rbw_c
        {
            get { return _uk_rbw_c; }
            set
            {
                if (_uk_rbw_c == value)
                {
                    return;
                }

                _uk_rbw_c = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_rbw_d;
        public bool uk_rbw_d
        {
            get { return _uk_rbw_d; }
            set
            {
                if (_uk_rbw_d == value)
                {
                    return;
                }

                _uk_rbw_d = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_rbw_be;
        public bool uk_rbw_be
        {
            get { return _uk_rbw_be; }
            set
            {
                if (_uk_rbw_be == value)
                {
                    return;
                }

                _uk_rbw_be = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_rbw_ce;
        public bool uk_rbw_ce
        {
            get { return _uk_rbw_ce; }
            set
            {
                if (_uk_rbw_ce == value)
                {
                    return;
                }

                _uk_rbw_ce = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_rbw_de;
        public bool uk_rbw_de
        {
            get { return _uk_rbw_de; }
            set
            {
                if (_uk_rbw_de == value)
                {
                    return;
                }

                _uk_rbw_de = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_rbw_t;
        public bool uk_rbw_t
        {
            get { return _uk_rbw_t; }
            set
            {
                if (_uk_rbw_t == value)
                {
                    return;
                }

                _uk_rbw_t = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A nullable validity date, compared by ticks like the other dates, with no link to the
        /// flag properties above.
        /// </summary>
        private Nullable<DateTime> _uk_rbwgeldig;
        public Nullable<DateTime> uk_rbwgeldig
        {
            get { return _uk_rbwgeldig; }
            set
            {
                if (Nullable.Equals(uk_rbwgeldig, value))
                {
                    return;
                }

                _uk_rbwgeldig = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Unlike most ids here, uk_bb_id is a non-nullable int. It cannot express "none" other
        /// than by 0, which is also its starting value.
        /// </summary>
        private int _uk_bb_id;
        public int uk_bb_id
        {
            get { return _uk_bb_id; }
            set
            {
                if (_uk_bb_id == value)
                {
                    return;
                }

                _uk_bb_id = value;
                OnPropertyChanged();
            }
        }

        private string _uk_rbwnr;
        /// <summary>
        /// A 15-character limit. It is kept apart from uk_rbwgeldig and the flag properties;
        /// nothing validates them together.
        /// </summary>
        [StringLength(15)]
        public string uk_rbwnr
        {
            get { return _uk_rbwnr; }
            set
            {
                if (string.Equals(_uk_rbwnr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_rbwnr = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A decimal amount compared by value, so 1.0 and 1.00 count as the same and the first
        /// stored scale stays.
        /// </summary>
        private decimal _uk_toeslagloon;
        public decimal uk_toeslagloon
        {
            get { return _uk_toeslagloon; }
            set
            {
                if (decimal.Equals(_uk_toeslagloon, value))
                {
                    return;
                }

                _uk_toeslagloon = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A nullable id. zv_naam and zv_codefin further down are separate read-only strings that
        /// this setter leaves unchanged.
        /// </summary>
        private Nullable<int> _uk_zv_id;
        public Nullable<int> uk_zv_id
        {
            get { return _uk_zv_id; }
            set
            {
                if (Nullable.Equals(uk_zv_id, value))
                {
                    return;
                }

                _uk_zv_id = value;
                OnPropertyChanged();
            }
        }

        private string _uk_zorgpolis;
        /// <summary>
        /// An 18-character limit.
        /// </summary>
        [StringLength(18)]
        public string uk_zorgpolis
        {
            get { return _uk_zorgpolis; }
            set
            {
                if (string.Equals(_uk_zorgpolis, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_zorgpolis = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A nullable date with the same tick-based equality as the other DateTime? properties.
        /// </summary>
        private Nullable<DateTime> _uk_inschrijfdat;
        public Nullable<DateTime> uk_inschrijfdat
        {
            get { return _uk_inschrijfdat; }
            set
            {
                if (Nullable.Equals(uk_inschrijfdat, value))
                {
                    return;
                }

                _uk_inschrijfdat = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A bool that is stored apart from uk_inschrijfdat. Setting the date does not set this
        /// flag.
        /// </summary>
        private bool _uk_inschrijver;
        public bool uk_inschrijver
        {
            get { return _uk_inschrijver; }
            set
            {
                if (_uk_inschrijver == value)
                {
                    return;
                }

                _uk_inschrijver = value;
                OnPropertyChanged();
            }
        }

        private string _uk_eigenschappen;
        /// <summary>
        /// Up to 2000 characters. When the length matches, the ordinal check compares the two texts
        /// character by character before returning, so reassigning long unchanged text still costs
        /// a full comparison.
        /// </summary>
        [StringLength(2000)]
        public string uk_eigenschappen
        {
            get { return _uk_eigenschappen; }
            set
            {
                if (string.Equals(_uk_eigenschappen, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_eigenschappen = value;
                OnPropertyChanged();
            }
        }

        private string _uk_verblijfsverg;
        /// <summary>
        /// A 15-character limit. The matching validity date is the separate nullable property
        /// below.
        /// </summary>
        [StringLength(15)]
        public string uk_verblijfsverg
        {
            get { return _uk_verblijfsverg; }
            set
            {
                if (string.Equals(_uk_verblijfsverg, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_verblijfsverg = value;
                OnPropertyChanged();
            }
        }

        private Nullable<DateTime> _uk_verblijfsverggeldig;
        public Nullable<DateTime> uk_verblijfsverggeldig
        {
            get { return _uk_verblijfsverggeldig; }
            set
            {
                if (Nullable.Equals(uk_verblijfsverggeldig, value))
                {
                    return;
                }

                _uk_verblijfsverggeldig = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A nullable id. Its read-only text, dl_oms, is a separate property.
        /// </summary>
        private Nullable<int> _uk_dl_id;
        public Nullable<int> uk_dl_id
        {
            get { return _uk_dl_id; }
            set
            {
                if (Nullable.Equals(uk_dl_id, value))
                {
                    return;
                }

                _uk_dl_id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A check flag. Nothing here sets it from other values or resets it when identity fields
        /// change.
        /// </summary>
        private bool _uk_idchecked;
        public bool uk_idchecked
        {
            get { return _uk_idchecked; }
            set
            {
                if (_uk_idchecked == value)
                {
                    return;
                }

                _uk_idchecked = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_us_idins and uk_us_idrelbeh are two independent nullable ids. The read-only
        /// us_naamins and us_naamrelbeh are not refreshed by these setters.
        /// </summary>
        private Nullable<int> _uk_us_idins;
        public Nullable<int> uk_us_idins
        {
            get { return _uk_us_idins; }
            set
            {
                if (Nullable.Equals(uk_us_idins, value))
                {
                    return;
                }

                _uk_us_idins = value;
                OnPropertyChanged();
            }
        }

        private Nullable<int> _uk_us_idrelbeh;
        public Nullable<int> uk_us_idrelbeh
        {
            get { return _uk_us_idrelbeh; }
            set
            {
                if (Nullable.Equals(uk_us_idrelbeh, value))
                {
                    return;
                }

                _uk_us_idrelbeh = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A nullable id paired by name with the read-only bg_oms, which is assigned separately.
        /// </summary>
        private Nullable<int> _uk_bg_id;
        public Nullable<int> uk_bg_id
        {
            get { return _uk_bg_id; }
            set
            {
                if (Nullable.Equals(uk_bg_id, value))
                {
                    return;
                }

                _uk_bg_id = value;
                OnPropertyChanged();
            }
        }

        private string _uk_reknr;
        /// <summary>
        /// A 43-character limit. The text is stored as given, so spaces and letter case count in
        /// the ordinal change check.
        /// </summary>
        [StringLength(43)]
        public string uk_reknr
        {
            get { return _uk_reknr; }
            set
            {
                if (string.Equals(_uk_reknr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_reknr = value;
                OnPropertyChanged();
            }
        }

        private string _uk_bic;
        /// <summary>
        /// An 11-character limit. Empty passes validation, as does null.
        /// </summary>
        [StringLength(11)]
        public string uk_bic
        {
            get { return _uk_bic; }
            set
            {
                if (string.Equals(_uk_bic, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_bic = value;
                OnPropertyChanged();
            }
        }

        private string _uk_betnaam;
        /// <summary>
        /// uk_betnaam and uk_betplaats share a 29-character limit. Neither is copied from uk_naam
        /// or uk_plaats.
        /// </summary>
        [StringLength(29)]
        public string uk_betnaam
        {
            get { return _uk_betnaam; }
            set
            {
                if (string.Equals(_uk_betnaam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_betnaam = value;
                OnPropertyChanged();
            }
        }

        private string _uk_betplaats;
        [StringLength(29)]
        public string uk_betplaats
        {
            get { return _uk_betplaats; }
            set
            {
                if (string.Equals(_uk_betplaats, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_betplaats = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A plain flag that does not touch uk_postcode.
        /// </summary>
        private bool _uk_postcodebtl;
        public bool uk_postcodebtl
        {
            get { return _uk_postcodebtl; }
            set
            {
                if (_uk_postcodebtl == value)
                {
                    return;
                }

                _uk_postcodebtl = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_la_idadr and uk_la_idgeb are separate nullable ids. The read-only la_naamadr,
        /// la_codefinadr, la_naamgeb and la_codefingeb are not refreshed when these change.
        /// </summary>
        private Nullable<int> _uk_la_idadr;
        public Nullable<int> uk_la_idadr
        {
            get { return _uk_la_idadr; }
            set
            {
                if (Nullable.Equals(uk_la_idadr, value))
                {
                    return;
                }

                _uk_la_idadr = value;
                OnPropertyChanged();
            }
        }

        private Nullable<int> _uk_la_idgeb;
        public Nullable<int> uk_la_idgeb
        {
            get { return _uk_la_idgeb; }
            set
            {
                if (Nullable.Equals(uk_la_idgeb, value))
                {
                    return;
                }

                _uk_la_idgeb = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A nullable id. Its code text, un_code, is a separate read-only property.
        /// </summary>
        private Nullable<int> _uk_un_id;
        public Nullable<int> uk_un_id
        {
            get { return _uk_un_id; }
            set
            {
                if (Nullable.Equals(uk_un_id, value))
                {
                    return;
                }

                _uk_un_id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A decimal compared by value. Zero is its starting value, and negatives are accepted.
        /// </summary>
        private decimal _uk_nettoverg;
        public decimal uk_nettoverg
        {
            get { return _uk_nettoverg; }
            set
            {
                if (decimal.Equals(_uk_nettoverg, value))
                {
                    return;
                }

                _uk_nettoverg = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A nullable id. The read-only ft_oms is filled separately.
        /// </summary>
        private Nullable<int> _uk_ft_id;
        public Nullable<int> uk_ft_id
        {
            get { return _uk_ft_id; }
            set
            {
                if (Nullable.Equals(uk_ft_id, value))
                {
                    return;
                }

                _uk_ft_id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_functiegroep_a, _b, _c, uk_functiegroep and uk_periodiek are bytes, so they hold only
        /// 0 to 255. Assigning an int needs an explicit cast, and in an unchecked context (the C#
        /// default) (byte)256 becomes 0 before it reaches the setter.
        /// </summary>
        private byte _uk_functiegroep_a;
        public byte uk_functiegroep_a
        {
            get { return _uk_functiegroep_a; }
            set
            {
                if (_uk_functiegroep_a == value)
                {
                    return;
                }

                _uk_functiegroep_a = value;
                OnPropertyChanged();
            }
        }

        private byte _uk_functiegroep_b;
        public byte uk_functiegroep_b
        {
            get { return _uk_functiegroep_b; }
            set
            {
                if (_uk_functiegroep_b == value)
                {
                    return;
                }

                _uk_functiegroep_b = value;
                OnPropertyChanged();
            }
        }

        private byte _uk_functiegroep_c;
        public byte uk_functiegroep_c
        {
            get { return _uk_functiegroep_c; }
            set
            {
                if (_uk_functiegroep_c == value)
                {
                    return;
                }

                _uk_functiegroep_c = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Stored on its own; it is not derived from the _a, _b or _c values above.
        /// </summary>
        private byte _uk_functiegroep;
        public byte uk_functiegroep
        {
            get { return _uk_functiegroep; }
            set
            {
                if (_uk_functiegroep == value)
                {
                    return;
                }

                _uk_functiegroep = value;
                OnPropertyChanged();
            }
        }

        private byte _uk_periodiek;
        public byte uk_periodiek
        {
            get { return _uk_periodiek; }
            set
            {
                if (_uk_periodiek == value)
                {
                    return;
                }

                _uk_periodiek = value;
                OnPropertyChanged();
            }
        }

        private string _uk_waarschuwen;
        /// <summary>
        /// A 50-character free-text limit.
        /// </summary>
        [StringLength(50)]
        public string uk_waarschuwen
        {
            get { return _uk_waarschuwen; }
            set
            {
                if (string.Equals(_uk_waarschuwen, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_waarschuwen = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_bv_id and uk_ir_id are nullable ids whose texts (bv_oms, ir_oms) are separate
        /// read-only properties.
        /// </summary>
        private Nullable<int> _uk_bv_id;
        public Nullable<int> uk_bv_id
        {
            get { return _uk_bv_id; }
            set
            {
                if (Nullable.Equals(uk_bv_id, value))
                {
                    return;
                }

                _uk_bv_id = value;
                OnPropertyChanged();
            }
        }

        private Nullable<int> _uk_ir_id;
        public Nullable<int> uk_ir_id
        {
            get { return _uk_ir_id; }
            set
            {
                if (Nullable.Equals(uk_ir_id, value))
                {
                    return;
                }

                _uk_ir_id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A non-nullable int that is distinct from uk_id. Its default 0 stands in for "not set",
        /// because it cannot be null.
        /// </summary>
        private int _uk_id_id;
        public int uk_id_id
        {
            get { return _uk_id_id; }
            set
            {
                if (_uk_id_id == value)
                {
                    return;
                }

                _uk_id_id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A plain flag that no other property reads.
        /// </summary>
        private bool _uk_hefkortinglb;
        public bool uk_hefkortinglb
        {
            get { return _uk_hefkortinglb; }
            set
            {
                if (_uk_hefkortinglb == value)
                {
                    return;
                }

                _uk_hefkortinglb = value;
                OnPropertyChanged();
            }
        }

        private string _uk_functies;
        /// <summary>
        /// StringLength(int.MaxValue) puts no practical limit on the text, because no .NET string
        /// can be longer than that. The attribute only documents that the field is unbounded.
        /// </summary>
        [StringLength(int.MaxValue)]
        public string uk_functies
        {
            get { return _uk_functies; }
            set
            {
                if (string.Equals(_uk_functies, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_functies = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A plain bool. Setting it has no effect on other properties here.
        /// </summary>
        private bool _uk_blok;
        public bool uk_blok
        {
            get { return _uk_blok; }
            set
            {
                if (_uk_blok == value)
                {
                    return;
                }

                _uk_blok = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The five verlof decimals are stored, not computed. Changing uk_verlofstandaard or
        /// uk_verlofverbruik leaves uk_verloftotaal and uk_verlofsaldo as they were. For example,
        /// after setting standaard to 20 and transport to 5, totaal still reads its previous value
        /// until it is assigned.
        /// </summary>
        private decimal _uk_verlofstandaard;
        public decimal uk_verlofstandaard
        {
            get { return _uk_verlofstandaard; }
            set
            {
                if (decimal.Equals(_uk_verlofstandaard, value))
                {
                    return;
                }

                _uk_verlofstandaard = value;
                OnPropertyChanged();
            }
        }

        private decimal _uk_verloftransport;
        public decimal uk_verloftransport
        {
            get { return _uk_verloftransport; }
            set
            {
                if (decimal.Equals(_uk_verloftransport, value))
                {
                    return;
                }

                _uk_verloftransport = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A stored total with no getter logic. Whoever loads or edits the record decides its
        /// value.
        /// </summary>
        private decimal _uk_verloftotaal;
        public decimal uk_verloftotaal
        {
            get { return _uk_verloftotaal; }
            set
            {
                if (decimal.Equals(_uk_verloftotaal, value))
                {
                    return;
                }

                _uk_verloftotaal = value;
                OnPropertyChanged();
            }
        }

        private decimal _uk_verlofverbruik;
        public decimal uk_verlofverbruik
        {
            get { return _uk_verlofverbruik; }
            set
            {
                if (decimal.Equals(_uk_verlofverbruik, value))
                {
                    return;
                }

                _uk_verlofverbruik = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A stored balance. It is not recomputed from total and usage, and it may be negative.
        /// </summary>
        private decimal _uk_verlofsaldo;
        public decimal uk_verlofsaldo
        {
            get { return _uk_verlofsaldo; }
            set
            {
                if (decimal.Equals(_uk_verlofsaldo, value))
                {
                    return;
                }

                _uk_verlofsaldo = value;
                OnPropertyChanged();
            }
        }

        private string _uk_adresafw;
        /// <summary>
        /// The afw address fields repeat the limits of the main address (60, 10, 10, 8, 30). They
        /// are independent of it, and nothing copies one set into the other.
        /// </summary>
        [StringLength(60)]
        public string uk_adresafw
        {
            get { return _uk_adresafw; }
            set
            {
                if (string.Equals(_uk_adresafw, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_adresafw = value;
                OnPropertyChanged();
            }
        }

        private string _uk_huisnrafw;
        [StringLength(10)]
        public string uk_huisnrafw
        {
            get { return _uk_huisnrafw; }
            set
            {
                if (string.Equals(_uk_huisnrafw, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_huisnrafw = value;
                OnPropertyChanged();
            }
        }

        private string _uk_toevafw;
        [StringLength(10)]
        public string uk_toevafw
        {
            get { return _uk_toevafw; }
            set
            {
                if (string.Equals(_uk_toevafw, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_toevafw = value;
                OnPropertyChanged();
            }
        }

        private string _uk_postcodeafw;
        [StringLength(8)]
        public string uk_postcodeafw
        {
            get { return _uk_postcodeafw; }
            set
            {
                if (string.Equals(_uk_postcodeafw, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_postcodeafw = value;
                OnPropertyChanged();
            }
        }

        private string _uk_plaatsafw;
        [StringLength(30)]
        public string uk_plaatsafw
        {
            get { return _uk_plaatsafw; }
            set
            {
                if (string.Equals(_uk_plaatsafw, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_plaatsafw = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A nullable id for the afw address. la_naamadrafw and la_codefinadrafw are its separate
        /// read-only texts.
        /// </summary>
        private Nullable<int> _uk_la_idadrafw;
        public Nullable<int> uk_la_idadrafw
        {
            get { return _uk_la_idadrafw; }
            set
            {
                if (Nullable.Equals(uk_la_idadrafw, value))
                {
                    return;
                }

                _uk_la_idadrafw = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A plain flag that is independent of uk_geboorte and the age fields.
        /// </summary>
        private bool _uk_scholier;
        public bool uk_scholier
        {
            get { return _uk_scholier; }
            set
            {
                if (_uk_scholier == value)
                {
                    return;
                }

                _uk_scholier = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A nullable id. Its code text, rb_code, is a separate read-only property.
        /// </summary>
        private Nullable<int> _uk_rb_id;
        public Nullable<int> uk_rb_id
        {
            get { return _uk_rb_id; }
            set
            {
                if (Nullable.Equals(uk_rb_id, value))
                {
                    return;
                }

                _uk_rb_id = value;
                OnPropertyChanged();
            }
        }

        private string _uk_kenmerken;
        /// <summary>
        /// Unbounded text, like uk_functies and uk_taalbuffer.
        /// </summary>
        [StringLength(int.MaxValue)]
        public string uk_kenmerken
        {
            get { return _uk_kenmerken; }
            set
            {
                if (string.Equals(_uk_kenmerken, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_kenmerken = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A plain check flag that nothing here sets automatically.
        /// </summary>
        private bool _uk_inschecked;
        public bool uk_inschecked
        {
            get { return _uk_inschecked; }
            set
            {
                if (_uk_inschecked == value)
                {
                    return;
                }

                _uk_inschecked = value;
                OnPropertyChanged();
            }
        }

        private string _uk_peselnr;
        /// <summary>
        /// A 13-character limit. No digit or checksum test is applied.
        /// </summary>
        [StringLength(13)]
        public string uk_peselnr
        {
            get { return _uk_peselnr; }
            set
            {
                if (string.Equals(_uk_peselnr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_peselnr = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Only the constructor and callers set this. Changing other properties does not refresh
        /// it, so it keeps its last assigned time until someone updates it.
        /// </summary>
        private Nullable<DateTime> _uk_changed;
        public Nullable<DateTime> uk_changed
        {
            get { return _uk_changed; }
            set
            {
                if (Nullable.Equals(uk_changed, value))
                {
                    return;
                }

                _uk_changed = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A non-nullable DateTime that starts as DateTime.MinValue because the constructor never
        /// sets it. DateTime.Equals compares ticks only, so assigning the same instant with another
        /// Kind is ignored.
        /// </summary>
        private DateTime _uk_synced;
        public DateTime uk_synced
        {
            get { return _uk_synced; }
            set
            {
                if (DateTime.Equals(_uk_synced, value))
                {
                    return;
                }

                _uk_synced = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This starts seven independent bool flags (ma, di, wo, do, vr, za, zo) followed by
        /// uk_besperdag. No setter checks them against each other or against uk_besperdag.
        /// </summary>
        private bool _uk_besma;
        public bool uk_besma
        {
            get { return _uk_besma; }
            set
            {
                if (_uk_besma == value)
                {
                    return;
                }

                _uk_besma = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_besdi;
        public bool uk_besdi
        {
            get { return _uk_besdi; }
            set
            {
                if (_uk_besdi == value)
                {
                    return;
                }

                _uk_besdi = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_beswo;
        public bool uk_beswo
        {
            get { return _uk_beswo; }
            set
            {
                if (_uk_beswo == value)
                {
                    return;
                }

                _uk_beswo = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_besdo;
        public bool uk_besdo
        {
            get { return _uk_besdo; }
            set
            {
                if (_uk_besdo == value)
                {
                    return;
                }

                _uk_besdo = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_besvr;
        public bool uk_besvr
        {
            get { return _uk_besvr; }
            set
            {
                if (_uk_besvr == value)
                {
                    return;
                }

                _uk_besvr = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_besza;
        public bool uk_besza
        {
            get { return _uk_besza; }
            set
            {
                if (_uk_besza == value)
                {
                    return;
                }

                _uk_besza = value;
                OnPropertyChanged();
            }
        }

        private bool _uk_beszo;
        public bool uk_beszo
        {
            get { return _uk_beszo; }
            set
            {
                if (_uk_beszo == value)
                {
                    return;
                }

                _uk_beszo = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Stands apart from the seven flags above. Setting it does not clear or set them.
        /// </summary>
        private bool _uk_besperdag;
        public bool uk_besperdag
        {
            get { return _uk_besperdag; }
            set
            {
                if (_uk_besperdag == value)
                {
                    return;
                }

                _uk_besperdag = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A short, so it holds -32768 to 32767. Nothing here compares it with fa_maxweken, which
        /// is a nullable byte.
        /// </summary>
        private short _uk_contweken;
        public short uk_contweken
        {
            get { return _uk_contweken; }
            set
            {
                if (_uk_contweken == value)
                {
                    return;
                }

                _uk_contweken = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A nullable id. fa_code and fa_maxweken are separate read-only values that its setter
        /// does not refresh.
        /// </summary>
        private Nullable<int> _uk_fa_id;
        public Nullable<int> uk_fa_id
        {
            get { return _uk_fa_id; }
            set
            {
                if (Nullable.Equals(uk_fa_id, value))
                {
                    return;
                }

                _uk_fa_id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The five uk_docs_ values are non-nullable ints that start at 0. Each one is compared and
        /// stored on its own.
        /// </summary>
        private int _uk_docs_id;
        public int uk_docs_id
        {
            get { return _uk_docs_id; }
            set
            {
                if (_uk_docs_id == value)
                {
                    return;
                }

                _uk_docs_id = value;
                OnPropertyChanged();
            }
        }

        private int _uk_docs_rbw;
        public int uk_docs_rbw
        {
            get { return _uk_docs_rbw; }
            set
            {
                if (_uk_docs_rbw == value)
                {
                    return;
                }

                _uk_docs_rbw = value;
                OnPropertyChanged();
            }
        }

        private int _uk_docs_verblijf;
        public int uk_docs_verblijf
        {
            get { return _uk_docs_verblijf; }
            set
            {
                if (_uk_docs_verblijf == value)
                {
                    return;
                }

                _uk_docs_verblijf = value;
                OnPropertyChanged();
            }
        }

        private int _uk_docs_bank;
        public int uk_docs_bank
        {
            get { return _uk_docs_bank; }
            set
            {
                if (_uk_docs_bank == value)
                {
                    return;
                }

                _uk_docs_bank = value;
                OnPropertyChanged();
            }
        }

        private int _uk_docs_foto;
        public int uk_docs_foto
        {
            get { return _uk_docs_foto; }
            set
            {
                if (_uk_docs_foto == value)
                {
                    return;
                }

                _uk_docs_foto = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// An int counter-style value with a default of 0. The setter does not increment it; it
        /// only stores what it is given.
        /// </summary>
        private int _uk_acties;
        public int uk_acties
        {
            get { return _uk_acties; }
            set
            {
                if (_uk_acties == value)
                {
                    return;
                }

                _uk_acties = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// uk_rcinvitecode and uk_rcinviteurl have no StringLength and are not started by the
        /// constructor. They stay null on a new instance until assigned.
        /// </summary>
        private string _uk_rcinvitecode;
        public string uk_rcinvitecode
        {
            get { return _uk_rcinvitecode; }
            set
            {
                if (string.Equals(_uk_rcinvitecode, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_rcinvitecode = value;
                OnPropertyChanged();
            }
        }

        private string _uk_rcinviteurl;
        public string uk_rcinviteurl
        {
            get { return _uk_rcinviteurl; }
            set
            {
                if (string.Equals(_uk_rcinviteurl, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_rcinviteurl = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Also left null by the constructor, unlike ub_uk_uid and ub_bu_uid below, which start as
        /// "". A null check is needed before using it.
        /// </summary>
        private string _uk_ub_uid;
        public string uk_ub_uid
        {
            get { return _uk_ub_uid; }
            set
            {
                if (string.Equals(_uk_ub_uid, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_ub_uid = value;
                OnPropertyChanged();
            }
        }

        private string _ub_uk_uid;
        /// <summary>
        /// ub_uk_uid, ub_bu_uid and bu_naam carry no length limit and start as "". Setting one does
        /// not affect the others or uk_ub_uid.
        /// </summary>
        public string ub_uk_uid
        {
            get { return _ub_uk_uid; }
            set
            {
                if (string.Equals(_ub_uk_uid, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ub_uk_uid = value;
                OnPropertyChanged();
            }
        }

        private string _ub_bu_uid;
        public string ub_bu_uid
        {
            get { return _ub_bu_uid; }
            set
            {
                if (string.Equals(_ub_bu_uid, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ub_bu_uid = value;
                OnPropertyChanged();
            }
        }

        private string _bu_naam;
        public string bu_naam
        {
            get { return _bu_naam; }
            set
            {
                if (string.Equals(_bu_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _bu_naam = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A nullable timestamp compared by ticks. Nothing here updates it when other properties
        /// change.
        /// </summary>
        private Nullable<DateTime> _uk_laatstactief;
        public Nullable<DateTime> uk_laatstactief
        {
            get { return _uk_laatstactief; }
            set
            {
                if (Nullable.Equals(uk_laatstactief, value))
                {
                    return;
                }

                _uk_laatstactief = value;
                OnPropertyChanged();
            }
        }

        private string _uk_taalbuffer;
        /// <summary>
        /// Unbounded text that starts as "".
        /// </summary>
        [StringLength(int.MaxValue)]
        public string uk_taalbuffer
        {
            get { return _uk_taalbuffer; }
            set
            {
                if (string.Equals(_uk_taalbuffer, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_taalbuffer = value;
                OnPropertyChanged();
            }
        }

        private string _uzkstatus;
        /// <summary>
        /// A 7-character limit with [Editable(false)]. The setter is still public and announces
        /// changes like any other.
        /// </summary>
        [StringLength(7)]
        [Editable(false)]
        public string uzkstatus
        {
            get { return _uzkstatus; }
            set
            {
                if (string.Equals(_uzkstatus, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uzkstatus = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The la_ texts below are marked read-only. la_naamadr, la_naamadrafw and la_naamgeb allow
        /// 40 characters, and the la_codefin values have no limit.
        /// </summary>
        private string _la_naamadr;
        [StringLength(40)]
        [Editable(false)]
        public string la_naamadr
        {
            get { return _la_naamadr; }
            set
            {
                if (string.Equals(_la_naamadr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _la_naamadr = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Has no StringLength, so validation accepts any length.
        /// </summary>
        private string _la_codefinadr;
        [Editable(false)]
        public string la_codefinadr
        {
            get { return _la_codefinadr; }
            set
            {
                if (string.Equals(_la_codefinadr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _la_codefinadr = value;
                OnPropertyChanged();
            }
        }

        private string _la_naamadrafw;
        [StringLength(40)]
        [Editable(false)]
        public string la_naamadrafw
        {
            get { return _la_naamadrafw; }
            set
            {
                if (string.Equals(_la_naamadrafw, value, StringComparison.Ordinal))
                {
                    return;
                }

                _la_naamadrafw = value;
                OnPropertyChanged();
            }
        }

        private string _la_codefinadrafw;
        [Editable(false)]
        public string la_codefinadrafw
        {
            get { return _la_codefinadrafw; }
            set
            {
                if (string.Equals(_la_codefinadrafw, value, StringComparison.Ordinal))
                {
                    return;
                }

                _la_codefinadrafw = value;
                OnPropertyChanged();
            }
        }

        private string _la_naamgeb;
        [StringLength(40)]
        [Editable(false)]
        public string la_naamgeb
        {
            get { return _la_naamgeb; }
            set
            {
                if (string.Equals(_la_naamgeb, value, StringComparison.Ordinal))
                {
                    return;
                }

                _la_naamgeb = value;
                OnPropertyChanged();
            }
        }

        private string _la_codefingeb;
        [Editable(false)]
        public string la_codefingeb
        {
            get { return _la_codefingeb; }
            set
            {
                if (string.Equals(_la_codefingeb, value, StringComparison.Ordinal))
                {
                    return;
                }

                _la_codefingeb = value;
                OnPropertyChanged();
            }
        }

        private string _bm_naam;
        [StringLength(30)]
        [Editable(false)]
        public string bm_naam
        {
            get { return _bm_naam; }
            set
            {
                if (string.Equals(_bm_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _bm_naam = value;
                OnPropertyChanged();
            }
        }

        private string _ui_naam;
        [StringLength(50)]
        [Editable(false)]
        public string ui_naam
        {
            get { return _ui_naam; }
            set
            {
                if (string.Equals(_ui_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ui_naam = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// na_oms allows 40 characters and na_codefin has no limit. Both are read-only for
        /// consumers and not refreshed by uk_na_id.
        /// </summary>
        private string _na_oms;
        [StringLength(40)]
        [Editable(false)]
        public string na_oms
        {
            get { return _na_oms; }
            set
            {
                if (string.Equals(_na_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                _na_oms = value;
                OnPropertyChanged();
            }
        }

        private string _na_codefin;
        [Editable(false)]
        public string na_codefin
        {
            get { return _na_codefin; }
            set
            {
                if (string.Equals(_na_codefin, value, StringComparison.Ordinal))
                {
                    return;
                }

                _na_codefin = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// zv_naam allows 35 characters and zv_codefin has no limit. Both are read-only and
        /// assigned separately from uk_zv_id.
        /// </summary>
        private string _zv_naam;
        [StringLength(35)]
        [Editable(false)]
        public string zv_naam
        {
            get { return _zv_naam; }
            set
            {
                if (string.Equals(_zv_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _zv_naam = value;
                OnPropertyChanged();
            }
        }

        private string _zv_codefin;
        [Editable(false)]
        public string zv_codefin
        {
            get { return _zv_codefin; }
            set
            {
                if (string.Equals(_zv_codefin, value, StringComparison.Ordinal))
                {
                    return;
                }

                _zv_codefin = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// dl_oms and bg_oms allow 30 and 25 characters, and both are marked read-only.
        /// </summary>
        private string _dl_oms;
        [StringLength(30)]
        [Editable(false)]
        public string dl_oms
        {
            get { return _dl_oms; }
            set
            {
                if (string.Equals(_dl_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                _dl_oms = value;
                OnPropertyChanged();
            }
        }

        private string _bg_oms;
        [StringLength(25)]
        [Editable(false)]
        public string bg_oms
        {
            get { return _bg_oms; }
            set
            {
                if (string.Equals(_bg_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                _bg_oms = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// us_naamins and us_naamrelbeh share a 40-character limit and are read-only for consumers.
        /// </summary>
        private string _us_naamins;
        [StringLength(40)]
        [Editable(false)]
        public string us_naamins
        {
            get { return _us_naamins; }
            set
            {
                if (string.Equals(_us_naamins, value, StringComparison.Ordinal))
                {
                    return;
                }

                _us_naamins = value;
                OnPropertyChanged();
            }
        }

        private string _us_naamrelbeh;
        [StringLength(40)]
        [Editable(false)]
        public string us_naamrelbeh
        {
            get { return _us_naamrelbeh; }
            set
            {
                if (string.Equals(_us_naamrelbeh, value, StringComparison.Ordinal))
                {
                    return;
                }

                _us_naamrelbeh = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The 10-character read-only code, assigned apart from uk_un_id.
        /// </summary>
        private string _un_code;
        [StringLength(10)]
        [Editable(false)]
        public string un_code
        {
            get { return _un_code; }
            set
            {
                if (string.Equals(_un_code, value, StringComparison.Ordinal))
                {
                    return;
                }

                _un_code = value;
                OnPropertyChanged();
            }
        }

        private string _bv_oms;
        [StringLength(30)]
        [Editable(false)]
        public string bv_oms
        {
            get { return _bv_oms; }
            set
            {
                if (string.Equals(_bv_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                _bv_oms = value;
                OnPropertyChanged();
            }
        }

        private string _ir_oms;
        [StringLength(40)]
        [Editable(false)]
        public string ir_oms
        {
            get { return _ir_oms; }
            set
            {
                if (string.Equals(_ir_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ir_oms = value;
                OnPropertyChanged();
            }
        }

        private string _fa_code;
        [StringLength(10)]
        [Editable(false)]
        public string fa_code
        {
            get { return _fa_code; }
            set
            {
                if (string.Equals(_fa_code, value, StringComparison.Ordinal))
                {
                    return;
                }

                _fa_code = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A nullable byte, so it holds null or 0 to 255. Nullable.Equals treats null and 0 as
        /// different, so going from null to 0 notifies.
        /// </summary>
        private Nullable<byte> _fa_maxweken;
        [Editable(false)]
        public Nullable<byte> fa_maxweken
        {
            get { return _fa_maxweken; }
            set
            {
                if (Nullable.Equals(fa_maxweken, value))
                {
                    return;
                }

                _fa_maxweken = value;
                OnPropertyChanged();
            }
        }

        private string _ft_oms;
        [Editable(false)]
        public string ft_oms
        {
            get { return _ft_oms; }
            set
            {
                if (string.Equals(_ft_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                _ft_oms = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A read-only int that is separate from the nullable uk_leeftijd. It starts at 0 and
        /// changes only when assigned.
        /// </summary>
        private int _leeftijd;
        [Editable(false)]
        public int leeftijd
        {
            get { return _leeftijd; }
            set
            {
                if (_leeftijd == value)
                {
                    return;
                }

                _leeftijd = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Computed on every read from the current field values. It has no backing field, which is
        /// why the uk_naam, uk_init and uk_tussen setters announce it for it.
        /// </summary>
        [Editable(false)]
        public string naaminit
        {
            get
            {
                // With uk_naam "N", uk_init "I." and uk_tussen "T", the result is "N, I. T". With
                // uk_init blank and uk_tussen "T", it is "N T". With both blank, it is just "N".
                StringBuilder b = new StringBuilder();
                // StringBuilder.Append with a null string appends nothing, so a null surname gives
                // an empty start instead of an exception.
                b.Append(uk_naam);
                // The comma is added only when the initials are not blank, so no trailing ", "
                // appears for a record without initials.
                if (!uk_init.IsNullOrWhiteSpace())
                {
                    b.Append(", ");
                    b.Append(uk_init);
                }

                // The infix is appended last, after the initials. A blank uk_tussen adds no
                // trailing space.
                if (!uk_tussen.IsNullOrWhiteSpace())
                {
                    b.Append(" ");
                    b.Append(uk_tussen);
                }

                return b.ToString();
            }
        }

        /// <summary>
        /// A read-only text. It is not built from the uk_rbw_ flags, so it shows only what was
        /// assigned to it.
        /// </summary>
        private string _rijbewijscodes;
        [Editable(false)]
        public string rijbewijscodes
        {
            get { return _rijbewijscodes; }
            set
            {
                if (string.Equals(_rijbewijscodes, value, StringComparison.Ordinal))
                {
                    return;
                }

                _rijbewijscodes = value;
                OnPropertyChanged();
            }
        }

        private string _rb_code;
        [Editable(false)]
        public string rb_code
        {
            get { return _rb_code; }
            set
            {
                if (string.Equals(_rb_code, value, StringComparison.Ordinal))
                {
                    return;
                }

                _rb_code = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// af_code, af_oms and af_loonheffingnr are read-only strings with no length limit. The
        /// constructor starts them as "".
        /// </summary>
        private string _af_code;
        [Editable(false)]
        public string af_code
        {
            get { return _af_code; }
            set
            {
                if (string.Equals(_af_code, value, StringComparison.Ordinal))
                {
                    return;
                }

                _af_code = value;
                OnPropertyChanged();
            }
        }

        private string _af_oms;
        [Editable(false)]
        public string af_oms
        {
            get { return _af_oms; }
            set
            {
                if (string.Equals(_af_oms, value, StringComparison.Ordinal))
                {
                    return;
                }

                _af_oms = value;
                OnPropertyChanged();
            }
        }

        private string _af_loonheffingnr;
        [Editable(false)]
        public string af_loonheffingnr
        {
            get { return _af_loonheffingnr; }
            set
            {
                if (string.Equals(_af_loonheffingnr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _af_loonheffingnr = value;
                OnPropertyChanged();
            }
        }

        private string _uk_facebook;
        /// <summary>
        /// uk_facebook allows 50 characters and uk_linkedin allows 100. Neither value is checked
        /// for format.
        /// </summary>
        [StringLength(50)]
        public string uk_facebook
        {
            get { return _uk_facebook; }
            set
            {
                if (string.Equals(_uk_facebook, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_facebook = value;
                OnPropertyChanged();
            }
        }

        private string _uk_linkedin;
        [StringLength(100)]
        public string uk_linkedin
        {
            get { return _uk_linkedin; }
            set
            {
                if (string.Equals(_uk_linkedin, value, StringComparison.Ordinal))
                {
                    return;
                }

                _uk_linkedin = value;
                OnPropertyChanged();
            }
        }

        private string _fi_naam;
        /// <summary>
        /// A 40-character read-only name. Changing uk_fi_id does not refresh it.
        /// </summary>
        [StringLength(40)]
        [Editable(false)]
        public string fi_naam
        {
            get { return _fi_naam; }
            set
            {
                if (string.Equals(_fi_naam, value, StringComparison.Ordinal))
                {
                    return;
                }

                _fi_naam = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A non-nullable int id with a default of 0, compared with plain ==.
        /// </summary>
        private int _uk_fo_id;
        public int uk_fo_id
        {
            get { return _uk_fo_id; }
            set
            {
                if (_uk_fo_id == value)
                {
                    return;
                }

                _uk_fo_id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The last plain flag. Like the other bools, it starts false and notifies only when it
        /// really flips.
        /// </summary>
        private bool _uk_zzp;
        public bool uk_zzp
        {
            get { return _uk_zzp; }
            set
            {
                if (_uk_zzp == value)
                {
                    return;
                }

                _uk_zzp = value;
                OnPropertyChanged();
            }
        }

        #endregion
    }
}
