/*
 * Holds one imported person record as a change-notifying model. Each scalar value sits behind a
 * property whose setter compares the new value with the stored one, stores it and calls the
 * inherited OnPropertyChanged only when the two differ. Strings are compared ordinally, nullable
 * ids and dates with Nullable.Equals, and the hourly decimal with decimal.Equals, so the exact
 * rule for "unchanged" differs a little by type. Five child lists are created once and exposed
 * without setters. The error list can be replaced, and replacing it drives the derived ErrorCount,
 * while im_functiesBuffer turns the Functies list into sorted comma-separated text on every read.
 * StringLength, Key and Editable attributes only describe limits for DataAnnotations-based
 * validation and editing; the setters themselves store values of any length.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using SoltaZa;

namespace RegelneefShared
{
    /// <summary>
    /// After storing a new value, every setter in this class calls the inherited OnPropertyChanged
    /// with no argument. The one exception is Errors, which names ErrorCount and Errors explicitly,
    /// because ErrorCount has no setter of its own.
    /// </summary>
    public class ImportUzkModel : ObservableObject
    {
        /// <summary>
        /// Has no initializer, so it stays null until the constructor body assigns Errors. If null
        /// is assigned later, reading ErrorCount throws a NullReferenceException.
        /// </summary>
        private List<ImportUzkErrorModel> _errors;
        /// <summary>
        /// The child lists are created here exactly once, and no member of this class replaces
        /// them. Callers fill them in place, and a reference obtained earlier stays the live list
        /// for the object's lifetime. Adding or removing items raises no change notification.
        /// </summary>
        private List<ImportUzkCertModel> _certificaten = new List<ImportUzkCertModel>();
        private List<ImportUzkFunctieModel> _functies = new List<ImportUzkFunctieModel>();
        private List<ImportUzkBestandModel> _bestanden = new List<ImportUzkBestandModel>();
        private List<ImportUzkOpleidModel> _opleidingen = new List<ImportUzkOpleidModel>();
        private List<ImportUzkErvaringModel> _ervaringen = new List<ImportUzkErvaringModel>();

        /// <summary>
        /// One backing field per im_ property below. Code in this class that writes a field
        /// directly skips both the equality check and the change notification that the matching
        /// setter performs.
        /// </summary>
        private int _id;
        private string _sofinr;
        private string _persnr;
        private string _voornaam;
        private string _naam;
        private string _adres;
        private string _postcode;
        private string _plaats;
        private string _telefoon1;
        private string _telefoon2;
        private string _telefoon3;
        private DateTime? _geboorte;
        private string _paspoort;
        private DateTime? _paspoortdat;
        private string _tussen;
        private string _huisnr;
        private string _toev;
        private string _geslachtchar;
        private string _landoms;
        private string _natiooms;
        private int? _uk_id;
        private int? _uk_id_chosen;
        private bool _hasnamematch;
        private int? _na_id;
        private int? _la_id;
        private bool? _man;
        private string _init;
        private string _admfreepack;
        private int? _af_id;
        private int? _fi_id;
        private string _statusoms;
        private string _geboorteplaats;
        private string _email;
        private DateTime? _inschrijfdat;
        /// <summary>
        /// These counters are stored numbers, separate from the Count of the child lists. Nothing
        /// in this class keeps im_filecount in step with Bestanden, or im_certcount with
        /// Certificaten, and so on, so whoever fills a list must set the matching counter.
        /// </summary>
        private int _filecount;
        private int _certcount;
        private int _functiecount;
        private int _opleidcount;
        private int _ervaringcount;
        private string _map;
        private string _filiaal;
        private string _geboorteland;
        private int? _la_idgeb;
        private string _uitlener;
        private int? _ui_id;
        private string _bemiddel;
        private int? _bm_id;
        private string _niveau;
        private int? _un_id;
        private string _waarschuwen;
        private string _adresafw;
        private string _huisnrafw;
        private string _toevafw;
        private string _postcodeafw;
        private string _plaatsafw;
        private int? _la_idadrafw;
        private string _landomsafw;
        private string _iban;
        private string _bic;
        private string _betalingnaam;
        private string _betalingplaats;
        private string _verblijfsverg;
        private DateTime? _verblijfsverggeldig;
        private string _rbwnr;
        private DateTime? _rbwgeldig;
        private string _rbw_a;
        private string _rbw_b;
        private string _rbw_be;
        private string _rbw_c;
        private string _rbw_ce;
        private string _rbw_d;
        private string _rbw_de;
        private string _rbw_t;
        private string _eigenvervoer;
        private string _zorgverz;
        private int? _zv_id;
        private string _zorgpolis;
        /// <summary>
        /// Starts at 0m because the constructor does not assign it, and its setter compares with
        /// decimal.Equals rather than by reference or scale.
        /// </summary>
        private decimal _uurloon;
        private string _contactmemo;
        /// <summary>
        /// Starts false because the constructor does not assign it.
        /// </summary>
        private bool _isinserted;

        /// <summary>
        /// A public field, not a property, so reads and writes bypass OnPropertyChanged and a bound
        /// view does not refresh when it changes. The constructor sets it to Onbepaald explicitly.
        /// </summary>
        public ImportUzkStatusEnum im_importstatus;


        public List<ImportUzkErrorModel> Errors
        {
            get { return _errors; }
            set
            {
                // The static object.Equals falls back to reference identity here, because List<T>
                // does not override Equals. Assigning a different list with the same items
                // therefore still notifies, while calling Add or Remove on the current list
                // notifies nothing.
                if (Equals(Errors, value))
                    return;
                _errors = value;
                // ErrorCount is announced first and Errors second, and both are raised on every
                // replacement, so a binding on either one re-reads. This is the only place in the
                // class where an ErrorCount change is announced.
                OnPropertyChanged(nameof(ErrorCount));
                OnPropertyChanged(nameof(Errors));
            }
        }

        /// <summary>
        /// Each of these getters returns the same list instance on every call, so the caller's
        /// changes act on the model's own data.
        /// </summary>
        public List<ImportUzkCertModel> Certificaten => _certificaten;

        public List<ImportUzkFunctieModel> Functies => _functies;

        public List<ImportUzkBestandModel> Bestanden => _bestanden;

        public List<ImportUzkOpleidModel> Opleidingen => _opleidingen;

        public List<ImportUzkErvaringModel> Ervaringen => _ervaringen;


        /// <summary>
        /// Sets the error list, the import status and most string properties to starting values.
        /// Values not named here keep their type defaults: null for the nullable ids, dates and
        /// flags, 0 for the counters and the hourly wage, and false for the plain bools.
        /// </summary>
        public ImportUzkModel()
        {
            // Goes through the property rather than the field. Because _errors is still null,
            // Equals(null, list) is false, so the setter stores the list and raises ErrorCount and
            // Errors already during construction.
            Errors = new List<ImportUzkErrorModel>();
            im_importstatus = ImportUzkStatusEnum.Onbepaald;
            // Each assignment in this block runs its setter. The backing field starts null and ""
            // differs ordinally from null, so every line raises a notification. The strings not
            // listed here (im_bemiddel, im_rbw_a through im_rbw_t, im_eigenvervoer and
            // im_zorgverz) stay null, so consumers must handle null for those but not for the
            // rest.
            im_sofinr = ""; //Sofinummer to 15 chars
            im_persnr = "";
            im_voornaam = "";
            im_naam = "";
            im_adres = "";  //t_adres.ad_straat to 60 chars
            im_postcode = ""; //t_adres.ad_pcode to 8 chars
            im_plaats = ""; //t_plaats.pl_oms to 30 chars
            im_telefoon1 = "";
            im_telefoon2 = "";
            im_telefoon3 = "";
            im_paspoort = "";
            im_tussen = "";
            im_huisnr = "";      //  t_adres.ad_huisnr to 10 chars
            im_toev = "";        //  t_adres.ad_huisnrtoev to 10 chars
            im_geslachtchar =
                ""; //geslachtchar to 1 char SfnFuncties.VertaalGeslacht Probeer hiervan het getal te halen = im_geslacht
            im_landoms = ""; //im_landoms to 40 chars
            im_natiooms = "";
            im_init = ""; //= op brandcentrum to 10 chars
            im_admfreepack = "";
            im_statusoms = "";
            im_geboorteplaats = "";
            im_email = ""; //email to 50 chars

            im_map = ""; //maps_ur to 50 chars
            im_filiaal = ""; //gebied_nr to 40 chars
            im_geboorteland = ""; //t_land   la_oms to 40 chars
            im_uitlener = ""; //uitlener_oms  to 50 chars
            im_niveau = ""; //niveau_nr to 10 chars
            im_waarschuwen = ""; //waarschuwen_oms to 50 char
            im_adresafw = "";
            im_huisnrafw = "";
            im_toevafw = "";
            im_postcodeafw = "";
            im_plaatsafw = "";
            im_landomsafw = "";

            im_iban = "";
            im_bic = "";
            im_betalingnaam = "";
            im_betalingplaats = "";

            im_verblijfsverg = "";
            im_rbwnr = "";

            im_zorgpolis = "";
            im_contactmemo = "";
        }
    
        /// Unieke procedure id per persoon
        [Key]
        [EditableAttribute(false)]
        public int im_id
        {
            get { return _id; }
            set
            {
                // A plain int comparison, so assigning the same id again does nothing, and the id
                // reads 0 until it is assigned. The Key and Editable(false) attributes only inform
                // DataAnnotations-aware consumers; this setter still accepts any value, including
                // a change after the id has been set.
                if (_id == value)
                    return;
                _id = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Like every StringLength in this class, this only declares a limit for validation. A
        /// 20-character value is stored unchanged and is reported only when something validates the
        /// object, for example Validator.TryValidateObject with all properties checked.
        /// </summary>
        [StringLength(15)]
        public string im_sofinr //Sofinummer to 15 chars
        {
            get { return _sofinr; }
            set
            {
                // The ordinal comparison is exact and case-sensitive. Changing "ab" to "AB"
                // notifies, assigning the same text again does not, and null versus "" counts as a
                // change.
                if (string.Equals(_sofinr, value, StringComparison.Ordinal))
                    return;
                _sofinr = value;
                OnPropertyChanged();
            }
        }

        [StringLength(10)]
        public string im_persnr //persoonsnummer to 10 chars
        {
            get { return _persnr; }
            set
            {
                if (string.Equals(_persnr, value, StringComparison.Ordinal))
                    return;
                _persnr = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The limit here is 28 characters and is checked only on validation; the setter neither
        /// trims nor truncates, so leading or trailing spaces count toward the length.
        /// </summary>
        [StringLength(28)]
        public string im_voornaam //voornaam to 28 chars
        {
            get { return _voornaam; }
            set
            {
                if (string.Equals(_voornaam, value, StringComparison.Ordinal))
                    return;
                _voornaam = value;
                OnPropertyChanged();
            }
        }

        [StringLength(35)]
        public string im_naam //achternaam to 35 chars
        {
            get { return _naam; }
            set
            {
                if (string.Equals(_naam, value, StringComparison.Ordinal))
                    return;
                _naam = value;
                OnPropertyChanged();
            }
        }

        [StringLength(60)]
        public string im_adres //t_adres.ad_straat to 60 chars
        {
            get { return _adres; }
            set
            {
                if (string.Equals(_adres, value, StringComparison.Ordinal))
                    return;
                _adres = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Postcode text is stored as given, with no formatting or uppercasing. Because of the
        /// ordinal comparison, "1234ab" replaced by "1234AB" raises a notification.
        /// </summary>
        [StringLength(8)]
        public string im_postcode //t_adres.ad_pcode to 8 chars
        {
            get { return _postcode; }
            set
            {
                if (string.Equals(_postcode, value, StringComparison.Ordinal))
                    return;
                _postcode = value;
                OnPropertyChanged();
            }
        }

        [StringLength(30)]
        public string im_plaats //t_plaats.pl_oms to 30 chars
        {
            get { return _plaats; }
            set
            {
                if (string.Equals(_plaats, value, StringComparison.Ordinal))
                    return;
                _plaats = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The three phone properties are independent, with identical 14-character limits. Nothing
        /// here moves or deduplicates numbers between them, so the same number can sit in all
        /// three.
        /// </summary>
        [StringLength(14)]
        public string im_telefoon1 //tel1 to 14 chars
        {
            get { return _telefoon1; }
            set
            {
                if (string.Equals(_telefoon1, value, StringComparison.Ordinal))
                    return;
                _telefoon1 = value;
                OnPropertyChanged();
            }
        }

        [StringLength(14)]
        public string im_telefoon2 //tel2 to 14 chars
        {
            get { return _telefoon2; }
            set
            {
                if (string.Equals(_telefoon2, value, StringComparison.Ordinal))
                    return;
                _telefoon2 = value;
                OnPropertyChanged();
            }
        }

        [StringLength(14)]
        public string im_telefoon3 //tel3 to 14 chars
        {
            get { return _telefoon3; }
            set
            {
                if (string.Equals(_telefoon3, value, StringComparison.Ordinal))
                    return;
                _telefoon3 = value;
                OnPropertyChanged();
            }
        }


        public System.DateTime? im_geboorte
        {
            get { return _geboorte; }
            set
            {
                // Compares through the getter, which returns _geboorte, so this matches comparing
                // the field. Nullable.Equals treats two nulls as equal and otherwise uses DateTime
                // equality, which looks only at ticks. The same instant assigned with a different
                // DateTimeKind therefore raises no notification and keeps the stored Kind.
                if (Nullable.Equals(im_geboorte, value))
                    return;
                _geboorte = value;
                OnPropertyChanged();
            }
        }


        [StringLength(15)]
        public string im_paspoort //paspoort to 15 chars
        {
            get { return _paspoort; }
            set
            {
                if (string.Equals(_paspoort, value, StringComparison.Ordinal))
                    return;
                _paspoort = value;
                OnPropertyChanged();
            }
        }

        public System.DateTime? im_paspoortdat
        {
            get { return _paspoortdat; }
            set
            {
                // Same rule as im_geboorte: null to a date notifies, a date to null notifies, and
                // null to null does not.
                if (Nullable.Equals(im_paspoortdat, value))
                    return;
                _paspoortdat = value;
                OnPropertyChanged();
            }
        }


        [StringLength(7)]
        public string im_tussen //tussenvoegsel to 7 chars
        {
            get { return _tussen; }
            set
            {
                if (string.Equals(_tussen, value, StringComparison.Ordinal))
                    return;
                _tussen = value;
                OnPropertyChanged();
            }
        }

        [StringLength(10)]
        public string im_huisnr //  t_adres.ad_huisnr to 10 chars
        {
            get { return _huisnr; }
            set
            {
                if (string.Equals(_huisnr, value, StringComparison.Ordinal))
                    return;
                _huisnr = value;
                OnPropertyChanged();
            }
        }

        [StringLength(10)]
        public string im_toev //  t_adres.ad_huisnrtoev to 10 chars
        {
            get { return _toev; }
            set
            {
                if (string.Equals(_toev, value, StringComparison.Ordinal))
                    return;
                _toev = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The 1-character limit applies on validation only, so a value such as "MV" is stored
        /// unchanged and is flagged only when the object is validated.
        /// </summary>
        [StringLength(1)]
        public string
            im_geslachtchar //geslachtchar to 1 char SfnFuncties.VertaalGeslacht Probeer hiervan het getal te halen = im_geslacht
        {
            get { return _geslachtchar; }
            set
            {
                if (string.Equals(_geslachtchar, value, StringComparison.Ordinal))
                    return;
                _geslachtchar = value;
                OnPropertyChanged();
            }
        }

        [StringLength(40)]
        public string im_landoms //im_landoms to 40 chars
        {
            get { return _landoms; }
            set
            {
                if (string.Equals(_landoms, value, StringComparison.Ordinal))
                    return;
                _landoms = value;
                OnPropertyChanged();
            }
        }

        [StringLength(40)]
        public string im_natiooms //Nationaliteit  
        {
            get { return _natiooms; }
            set
            {
                if (string.Equals(_natiooms, value, StringComparison.Ordinal))
                    return;
                _natiooms = value;
                OnPropertyChanged();
            }
        }

        public int? im_uk_id //is gevuld wanneer er bekende matches zijn gevonden
        {
            get { return _uk_id; }
            set
            {
                // im_uk_id, im_uk_id_chosen and im_hasnamematch are stored separately. Setting one
                // does not change or clear the others, so any consistency between them must be
                // kept by the caller.
                if (Nullable.Equals(im_uk_id, value))
                    return;
                _uk_id = value;
                OnPropertyChanged();
            }
        }

        public int? im_uk_id_chosen // wanneer er vele matches zijn gevonden kan hier één gekozen worden.
        {
            get { return _uk_id_chosen; }
            set
            {
                if (Nullable.Equals(im_uk_id_chosen, value))
                    return;
                _uk_id_chosen = value;
                OnPropertyChanged();
            }
        }

        public bool im_hasnamematch //True indien er op naam of sofi gevonden is.
        {
            get { return _hasnamematch; }
            set
            {
                if (_hasnamematch == value)
                    return;
                _hasnamematch = value;
                OnPropertyChanged();
            }
        }

        public int? im_na_id //  Nationaliteit id
        {
            get { return _na_id; }
            set
            {
                if (Nullable.Equals(im_na_id, value))
                    return;
                _na_id = value;
                OnPropertyChanged();
            }
        }

        public int? im_la_id
        {
            get { return _la_id; }
            set
            {
                if (Nullable.Equals(im_la_id, value))
                    return;
                _la_id = value;
                OnPropertyChanged();
            }
        }

        public bool? im_man
        {
            get { return _man; }
            set
            {
                // A nullable bool has three states. The constructor leaves it null, and moving
                // from null to false counts as a change and notifies.
                if (Nullable.Equals(im_man, value))
                    return;
                _man = value;
                OnPropertyChanged();
            }
        }

        [StringLength(10)]
        public string im_init //= op brandcentrum to 10 chars
        {
            get { return _init; }
            set
            {
                if (string.Equals(_init, value, StringComparison.Ordinal))
                    return;
                _init = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The shortest text limit apart from the 1-character fields. Like the others, it is
        /// enforced only by validation, not by the setter.
        /// </summary>
        [StringLength(3)]
        public string im_admfreepack
        {
            get { return _admfreepack; }
            set
            {
                if (string.Equals(_admfreepack, value, StringComparison.Ordinal))
                    return;
                _admfreepack = value;
                OnPropertyChanged();
            }
        }

        public int? im_af_id
        {
            get { return _af_id; }
            set
            {
                if (Nullable.Equals(im_af_id, value))
                    return;
                _af_id = value;
                OnPropertyChanged();
            }
        }

        public int? im_fi_id
        {
            get { return _fi_id; }
            set
            {
                if (Nullable.Equals(im_fi_id, value))
                    return;
                _fi_id = value;
                OnPropertyChanged();
            }
        }

        [StringLength(20)]
        public string im_statusoms
        {
            get { return _statusoms; }
            set
            {
                if (string.Equals(_statusoms, value, StringComparison.Ordinal))
                    return;
                _statusoms = value;
                OnPropertyChanged();
            }
        }

        [StringLength(30)]
        public string im_geboorteplaats
        {
            get { return _geboorteplaats; }
            set
            {
                if (string.Equals(_geboorteplaats, value, StringComparison.Ordinal))
                    return;
                _geboorteplaats = value;
                OnPropertyChanged();
            }
        }

        [StringLength(50)]
        public string im_email //email to 50 chars
        {
            get { return _email; }
            set
            {
                if (string.Equals(_email, value, StringComparison.Ordinal))
                    return;
                _email = value;
                OnPropertyChanged();
            }
        }

        public System.DateTime? im_inschrijfdat
        {
            get { return _inschrijfdat; }
            set
            {
                // Starts null because the constructor does not assign it. Date values are compared
                // by ticks, as in the other nullable date setters.
                if (Nullable.Equals(im_inschrijfdat, value))
                    return;
                _inschrijfdat = value;
                OnPropertyChanged();
            }
        }

        public int im_filecount //aantal bestanden wat bij dit item staat.
        {
            get { return _filecount; }
            set
            {
                // Counters accept any int, including negatives, because the setter only checks for
                // equality before storing.
                if (_filecount == value)
                    return;
                _filecount = value;
                OnPropertyChanged();
            }
        }

        public int im_certcount //aantal certificaten wat bij dit item staat.
        {
            get { return _certcount; }
            set
            {
                if (_certcount == value)
                    return;
                _certcount = value;
                OnPropertyChanged();
            }
        }

        public int im_functiecount //aantal functies wat bij dit item staat.
        {
            get { return _functiecount; }
            set
            {
                if (_functiecount == value)
                    return;
                _functiecount = value;
                OnPropertyChanged();
            }
        }

        public int im_opleidcount //aantal opleidingen wat bij dit item staat.
        {
            get { return _opleidcount; }
            set
            {
                if (_opleidcount == value)
                    return;
                _opleidcount = value;
                OnPropertyChanged();
            }
        }

        public int im_ervaringcount //aantal ervaringen wat bij dit item staat.
        {
            get { return _ervaringcount; }
            set
            {
                if (_ervaringcount == value)
                    return;
                _ervaringcount = value;
                OnPropertyChanged();
            }
        }

        [StringLength(50)]
        public string im_map //maps_ur to 50 chars
        {
            get { return _map; }
            set
            {
                if (string.Equals(_map, value, StringComparison.Ordinal))
                    return;
                _map = value;
                OnPropertyChanged();
            }
        }

        [StringLength(40)]
        public string im_filiaal //gebied_nr to 40 chars
        {
            get { return _filiaal; }
            set
            {
                if (string.Equals(_filiaal, value, StringComparison.Ordinal))
                    return;
                _filiaal = value;
                OnPropertyChanged();
            }
        }

        [StringLength(40)]
        public string im_geboorteland //t_land   la_oms to 40 chars
        {
            get { return _geboorteland; }
            set
            {
                if (string.Equals(_geboorteland, value, StringComparison.Ordinal))
                    return;
                _geboorteland = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// im_la_id, im_la_idgeb and im_la_idadrafw are three separate nullable ids. Setting one
        /// leaves the other two unchanged, and none of them is derived from the matching text
        /// property.
        /// </summary>
        public int? im_la_idgeb //t_land  la_id
        {
            get { return _la_idgeb; }
            set
            {
                if (Nullable.Equals(im_la_idgeb, value))
                    return;
                _la_idgeb = value;
                OnPropertyChanged();
            }
        }

        [StringLength(50)]
        public string im_uitlener //uitlener_oms  to 50 chars
        {
            get { return _uitlener; }
            set
            {
                if (string.Equals(_uitlener, value, StringComparison.Ordinal))
                    return;
                _uitlener = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Stored independently of im_uitlener, so an id and its text can disagree unless the
        /// caller sets both.
        /// </summary>
        public int? im_ui_id //t_uitlener  ui_id
        {
            get { return _ui_id; }
            set
            {
                if (Nullable.Equals(im_ui_id, value))
                    return;
                _ui_id = value;
                OnPropertyChanged();
            }
        }

        [StringLength(30)]
        public string im_bemiddel //bemiddelaar_oms  to 30 chars
        {
            get { return _bemiddel; }
            set
            {
                // im_bemiddel is not assigned by the constructor, so this comparison first runs
                // against null. Assigning "" as the first value therefore still notifies.
                if (string.Equals(_bemiddel, value, StringComparison.Ordinal))
                    return;
                _bemiddel = value;
                OnPropertyChanged();
            }
        }

        public int? im_bm_id //t_bemiddeld  bm_id
        {
            get { return _bm_id; }
            set
            {
                if (Nullable.Equals(im_bm_id, value))
                    return;
                _bm_id = value;
                OnPropertyChanged();
            }
        }

        [StringLength(10)]
        public string im_niveau //niveau_nr to 10 chars
        {
            get { return _niveau; }
            set
            {
                if (string.Equals(_niveau, value, StringComparison.Ordinal))
                    return;
                _niveau = value;
                OnPropertyChanged();
            }
        }

        public int? im_un_id //t_uren  un_id
        {
            get { return _un_id; }
            set
            {
                if (Nullable.Equals(im_un_id, value))
                    return;
                _un_id = value;
                OnPropertyChanged();
            }
        }

        [StringLength(50)]
        public string im_waarschuwen //waarschuwen_oms to 50 char
        {
            get { return _waarschuwen; }
            set
            {
                if (string.Equals(_waarschuwen, value, StringComparison.Ordinal))
                    return;
                _waarschuwen = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The limit here is 30, while the matching im_adres allows 60, so a street that validates
        /// in im_adres can fail validation when copied into this property.
        /// </summary>
        [StringLength(30)]
        public string im_adresafw //adresafw_straat to 30 char
        {
            get { return _adresafw; }
            set
            {
                if (string.Equals(_adresafw, value, StringComparison.Ordinal))
                    return;
                _adresafw = value;
                OnPropertyChanged();
            }
        }

        [StringLength(10)]
        public string im_huisnrafw //huisnrafw_nr to 10 char
        {
            get { return _huisnrafw; }
            set
            {
                if (string.Equals(_huisnrafw, value, StringComparison.Ordinal))
                    return;
                _huisnrafw = value;
                OnPropertyChanged();
            }
        }

        [StringLength(10)]
        public string im_toevafw //toevafw_nr to 10 char
        {
            get { return _toevafw; }
            set
            {
                if (string.Equals(_toevafw, value, StringComparison.Ordinal))
                    return;
                _toevafw = value;
                OnPropertyChanged();
            }
        }

        [StringLength(8)]
        public string im_postcodeafw
        {
            get { return _postcodeafw; }
            set
            {
                if (string.Equals(_postcodeafw, value, StringComparison.Ordinal))
                    return;
                _postcodeafw = value;
                OnPropertyChanged();
            }
        }

        [StringLength(30)]
        public string im_plaatsafw //plaatsafw_oms to 30 char
        {
            get { return _plaatsafw; }
            set
            {
                if (string.Equals(_plaatsafw, value, StringComparison.Ordinal))
                    return;
                _plaatsafw = value;
                OnPropertyChanged();
            }
        }

        public int? im_la_idadrafw
        {
            get { return _la_idadrafw; }
            set
            {
                if (Nullable.Equals(im_la_idadrafw, value))
                    return;
                _la_idadrafw = value;
                OnPropertyChanged();
            }
        }

        [StringLength(40)]
        public string im_landomsafw //landafw_oms to 40 chars
        {
            get { return _landomsafw; }
            set
            {
                if (string.Equals(_landomsafw, value, StringComparison.Ordinal))
                    return;
                _landomsafw = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The setter performs no format check on this text. Spaces or lowercase letters are stored
        /// exactly as given and count toward the 43-character limit when validated.
        /// </summary>
        [StringLength(43)]
        public string im_iban
        {
            get { return _iban; }
            set
            {
                if (string.Equals(_iban, value, StringComparison.Ordinal))
                    return;
                _iban = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Like im_iban, this is stored verbatim with only a validation-time limit, here 11
        /// characters.
        /// </summary>
        [StringLength(11)]
        public string im_bic
        {
            get { return _bic; }
            set
            {
                if (string.Equals(_bic, value, StringComparison.Ordinal))
                    return;
                _bic = value;
                OnPropertyChanged();
            }
        }

        [StringLength(29)]
        public string im_betalingnaam
        {
            get { return _betalingnaam; }
            set
            {
                if (string.Equals(_betalingnaam, value, StringComparison.Ordinal))
                    return;
                _betalingnaam = value;
                OnPropertyChanged();
            }
        }

        [StringLength(29)]
        public string im_betalingplaats
        {
            get { return _betalingplaats; }
            set
            {
                if (string.Equals(_betalingplaats, value, StringComparison.Ordinal))
                    return;
                _betalingplaats = value;
                OnPropertyChanged();
            }
        }

        [StringLength(15)]
        public string im_verblijfsverg //verblijfsverg_nr to 15 char
        {
            get { return _verblijfsverg; }
            set
            {
                if (string.Equals(_verblijfsverg, value, StringComparison.Ordinal))
                    return;
                _verblijfsverg = value;
                OnPropertyChanged();
            }
        }

        public System.DateTime? im_verblijfsverggeldig
        {
            get { return _verblijfsverggeldig; }
            set
            {
                // Uses the same Nullable.Equals rule as the other dates, so clearing the date to
                // null notifies and assigning the same instant again does not.
                if (Nullable.Equals(im_verblijfsverggeldig, value))
                    return;
                _verblijfsverggeldig = value;
                OnPropertyChanged();
            }
        }

        [StringLength(15)]
        public string im_rbwnr //rbwnr_nr to 15 char
        {
            get { return _rbwnr; }
            set
            {
                if (string.Equals(_rbwnr, value, StringComparison.Ordinal))
                    return;
                _rbwnr = value;
                OnPropertyChanged();
            }
        }

        public System.DateTime? im_rbwgeldig
        {
            get { return _rbwgeldig; }
            set
            {
                if (Nullable.Equals(im_rbwgeldig, value))
                    return;
                _rbwgeldig = value;
                OnPropertyChanged();
            }
        }

        [StringLength(1)]
        public string im_rbw_a //wordt via jn_oms gevuld
        {
            get { return _rbw_a; }
            set
            {
                // The im_rbw_ single-character values start null, unlike im_rbwnr, which the
                // constructor sets to "". Code that tests these with string comparisons must allow
                // for null.
                if (string.Equals(_rbw_a, value, StringComparison.Ordinal))
                    return;
                _rbw_a = value;
                OnPropertyChanged();
            }
        }

        [StringLength(1)]
        public string im_rbw_b //wordt via jn_oms gevuld
        {
            get { return _rbw_b; }
            set
            {
                if (string.Equals(_rbw_b, value, StringComparison.Ordinal))
                    return;
                _rbw_b = value;
                OnPropertyChanged();
            }
        }

        [StringLength(1)]
        public string im_rbw_be //wordt via jn_oms gevuld
        {
            get { return _rbw_be; }
            set
            {
                if (string.Equals(_rbw_be, value, StringComparison.Ordinal))
                    return;
                _rbw_be = value;
                OnPropertyChanged();
            }
        }

        [StringLength(1)]
        public string im_rbw_c //wordt via jn_oms gevuld
        {
            get { return _rbw_c; }
            set
            {
                if (string.Equals(_rbw_c, value, StringComparison.Ordinal))
                    return;
                _rbw_c = value;
                OnPropertyChanged();
            }
        }

        [StringLength(1)]
        public string im_rbw_ce //wordt via jn_oms gevuld
        {
            get { return _rbw_ce; }
            set
            {
                if (string.Equals(_rbw_ce, value, StringComparison.Ordinal))
                    return;
                _rbw_ce = value;
                OnPropertyChanged();
            }
        }

        [StringLength(1)]
        public string im_rbw_d //wordt via jn_oms gevuld
        {
            get { return _rbw_d; }
            set
            {
                if (string.Equals(_rbw_d, value, StringComparison.Ordinal))
                    return;
                _rbw_d = value;
                OnPropertyChanged();
            }
        }

        [StringLength(1)]
        public string im_rbw_de //wordt via jn_oms gevuld
        {
            get { return _rbw_de; }
            set
            {
                if (string.Equals(_rbw_de, value, StringComparison.Ordinal))
                    return;
                _rbw_de = value;
                OnPropertyChanged();
            }
        }

        [StringLength(1)]
        public string im_rbw_t //wordt via jn_oms gevuld
        {
            get { return _rbw_t; }
            set
            {
                if (string.Equals(_rbw_t, value, StringComparison.Ordinal))
                    return;
                _rbw_t = value;
                OnPropertyChanged();
            }
        }

        [StringLength(1)]
        public string im_eigenvervoer //wordt via jn_oms gevuld
        {
            get { return _eigenvervoer; }
            set
            {
                // Also starts null, and it follows the same single-character, validation-only
                // limit as the im_rbw_ values.
                if (string.Equals(_eigenvervoer, value, StringComparison.Ordinal))
                    return;
                _eigenvervoer = value;
                OnPropertyChanged();
            }
        }

        [StringLength(35)]
        public string im_zorgverz //toegen_oms to 35 chars
        {
            get { return _zorgverz; }
            set
            {
                // Starts null. The matching im_zv_id is stored independently, so setting this text
                // does not look up or change the id.
                if (string.Equals(_zorgverz, value, StringComparison.Ordinal))
                    return;
                _zorgverz = value;
                OnPropertyChanged();
            }
        }

        public int? im_zv_id
        {
            get { return _zv_id; }
            set
            {
                if (Nullable.Equals(im_zv_id, value))
                    return;
                _zv_id = value;
                OnPropertyChanged();
            }
        }

        [StringLength(18)]
        public string im_zorgpolis //zorgpolis_nr to 18 chars
        {
            get { return _zorgpolis; }
            set
            {
                if (string.Equals(_zorgpolis, value, StringComparison.Ordinal))
                    return;
                _zorgpolis = value;
                OnPropertyChanged();
            }
        }

        public decimal im_uurloon //t_gegevens  1.1de record , geo_uurloon
        {
            get { return _uurloon; }
            set
            {
                // decimal.Equals compares numerically and ignores scale. Replacing 12.5m with
                // 12.50m returns early, so the stored value keeps the scale 12.5m and no
                // notification is raised, even though the two print differently.
                if (decimal.Equals(_uurloon, value))
                    return;
                _uurloon = value;
                OnPropertyChanged();
            }
        }

        [StringLength(5000)]
        public string im_contactmemo
        {
            get { return _contactmemo; }
            set
            {
                // The largest text limit in the class. As elsewhere, longer text is stored
                // unchanged and is reported only by validation.
                if (string.Equals(_contactmemo, value, StringComparison.Ordinal))
                    return;
                _contactmemo = value;
                OnPropertyChanged();
            }
        }

        public bool im_isinserted
        {
            get
            {
                return _isinserted;
            }
            set
            {
                // Starts false. Setting it does not touch im_importstatus, which is a separate
                // field with no notification.
                if (_isinserted == value)
                    return;
                _isinserted = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Recomputed from Errors.Count on every read, so its value is always current. Bindings
        /// only learn of a change when Errors is replaced, not when errors are added to the
        /// existing list.
        /// </summary>
        [EditableAttribute(false)]
        public int ErrorCount => Errors.Count;

        /// <summary>
        /// Has no setter and raises no notification, so a binding shows the text from its last read
        /// until something else makes it re-read. Changes to Functies alone do not refresh it.
        /// </summary>
        public string im_functiesBuffer
        {
            get
            {
                // Takes each function's fu_oms, sorts the values with the default comparer and
                // joins them with ", ". Items whose fu_oms is "B", "A" and "A" produce "A, A, B",
                // since duplicates are kept, and an empty Functies list produces an empty string.
                return string.Join(separator: ", ",
                    values: Functies.Select(selector: m => m.fu_oms).OrderBy(keySelector: m => m));
            }
        }
    }
}
