/*
 * Holds one record of kl_ fields, plus fields with other prefixes that are marked not editable, as
 * an observable object so that anything listening learns of each change by property name. Every
 * settable property keeps its value in a private backing field. Its setter stores a new value only
 * when it differs from the old one, then passes its own name to the base class's
 * OnPropertyChanged. Three read-only properties, adres, postadres and slapend, are recomputed on
 * every read, so the setters of the fields they read also raise the computed name. The constructor
 * fills most text fields with empty strings and stamps kl_changed. The DataAnnotations attributes
 * only describe keys, lengths and editability to code that inspects them; no setter enforces them.
 */
using PetaPoco;
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace RegelneefShared
{
    /// <summary>
    /// Inherits change notification from SoltaZa.ObservableObject and adds no logic beyond the
    /// setter guards and three computed strings. It has only a parameterless constructor, so
    /// callers build it first and then assign properties one at a time.
    /// </summary>
    public class KlantModel : SoltaZa.ObservableObject
    {
        #region Constructors
        /// <summary>
        /// Each assignment here runs through the property setter rather than the field. The backing
        /// strings start as null and string.Equals(null, "") is false, so every string line passes
        /// the guard and calls OnPropertyChanged. The kl_adres, kl_huisnr and kl_toev lines also
        /// raise "adres", and kl_post_straat, kl_post_huisnr and kl_post_toev raise "postadres".
        /// </summary>
        public KlantModel()
        {
            // DateTime.Now gives local time, so a new object counts as changed at creation.
            // kl_invoerdat and kl_synced are not set here and keep DateTime.MinValue,
            // kl_laatstcontact stays null, and kl_guid keeps its default value until assigned.
            kl_changed = DateTime.Now;
            // Starting the text fields at "" rather than null means callers can use members such
            // as Length or Trim on them right after construction without a null check.
            kl_idextern = "";
            kl_naam = "";
            kl_adres = "";
            kl_postcode = "";
            kl_plaats = "";
            kl_debnr = "";
            kl_tel = "";
            kl_fax = "";
            kl_btwnr = "";
            kl_huisnr = "";
            kl_toev = "";
            kl_opm = "";
            kl_map = "";
            kl_kvk = "";
            kl_email = "";
            kl_website = "";
            kl_zoeknaam = "";
            kl_postbus_nr = "";
            kl_postbus_postcode = "";
            kl_postbus_plaats = "";
            kl_post_straat = "";
            kl_post_huisnr = "";
            kl_post_toev = "";
            kl_post_postcode = "";
            kl_post_plaats = "";
            kl_tarperc = "";
            kl_tar = "";
            kl_tarmemo = "";
            kl_cao = "";
            kl_certibuffer = "";
            br_oms = "";
            kf_oms = "";
            kn_code = "";
            la_naam = "";
            cs_oms = "";
            fi_naam = "";
            kt_oms = "";
            us_naamrelbeh = "";
            us_naamcomman = "";
            kp_naam = "";
            af_code = "";
            kf_code = "";
            la_codefin = "";
            bt_code = "";
            // bt_perc is a decimal that is already 0 by default, so decimal.Equals finds no change
            // and this line raises no notification, unlike the string lines above it.
            bt_perc = 0;
            bt_oms = "";
            kl_facebook = "";
            kl_twitter = "";
            kl_linkedin = "";
            kl_functies = "";
        }
        #endregion

        #region Properties
        /// <summary>
        /// Key marks kl_id as the record key and EditableAttribute(false) flags it as not editable,
        /// but only for code that reads these attributes; the setter below still accepts and stores
        /// any int.
        /// </summary>
        [Key]
        [EditableAttribute(false)]
        public int kl_id
        {
            get { return _kl_id; }
            set
            {
                // Every setter in this class follows this guard. An equal value returns before the
                // field is touched, so reassigning the current value raises nothing. For example,
                // a view writing back the value it just read causes no second round of
                // notifications.
                if (_kl_id == value) return;
                // The field is written before OnPropertyChanged is called, so a handler that reads
                // kl_id during the notification already sees the new value.
                _kl_id = value;
                OnPropertyChanged("kl_id");
            }
        }

        /// <summary>
        /// Each backing field is written only inside its own setter, including during construction,
        /// because the constructor assigns through the properties.
        /// </summary>
        private int _kl_id;

        /// <summary>
        /// StringLength is metadata only. A string longer than 36 characters is stored unchanged,
        /// and the limit applies only where a validator checks the attribute.
        /// </summary>
        [StringLength(36)]
        public string kl_idextern
        {
            get { return _kl_idextern; }
            set
            {
                // The static string.Equals compares ordinally and case-sensitively and treats two
                // nulls as equal. Changing "abc" to "ABC" therefore raises a notification, while
                // assigning null over null does not.
                if (string.Equals(_kl_idextern, value)) return;
                _kl_idextern = value;
                OnPropertyChanged("kl_idextern");
            }
        }


        private string _kl_idextern;

        [StringLength(50)]
        public string kl_naam
        {
            get { return _kl_naam; }
            set
            {
                if (string.Equals(_kl_naam, value)) return;
                _kl_naam = value;
                OnPropertyChanged("kl_naam");
            }
        }

        private string _kl_naam;

        [StringLength(30)]
        public string kl_adres
        {
            get { return _kl_adres; }
            set
            {
                // Same ordinal comparison as above; only a real change of street text reaches the
                // two notifications below.
                if (string.Equals(_kl_adres, value)) return;
                _kl_adres = value;
                // adres is computed from kl_adres, kl_huisnr and kl_toev and has no setter of its
                // own, so this setter must announce it. Without this line, a view bound to adres
                // would keep showing the old street after kl_adres changes.
                OnPropertyChanged("adres");
                OnPropertyChanged("kl_adres");
            }
        }

        private string _kl_adres;

        [StringLength(7)]
        public string kl_postcode
        {
            get { return _kl_postcode; }
            set
            {
                // kl_postcode and kl_plaats do not feed into adres, so their setters raise only
                // their own names.
                if (string.Equals(_kl_postcode, value)) return;
                _kl_postcode = value;
                OnPropertyChanged("kl_postcode");
            }
        }

        private string _kl_postcode;

        [StringLength(25)]
        public string kl_plaats
        {
            get { return _kl_plaats; }
            set
            {
                if (string.Equals(_kl_plaats, value)) return;
                _kl_plaats = value;
                OnPropertyChanged("kl_plaats");
            }
        }

        private string _kl_plaats;

        [StringLength(8)]
        public string kl_debnr
        {
            get { return _kl_debnr; }
            set
            {
                if (string.Equals(_kl_debnr, value)) return;
                _kl_debnr = value;
                OnPropertyChanged("kl_debnr");
            }
        }

        private string _kl_debnr;

        [StringLength(14)]
        public string kl_tel
        {
            get { return _kl_tel; }
            set
            {
                if (string.Equals(_kl_tel, value)) return;
                _kl_tel = value;
                OnPropertyChanged("kl_tel");
            }
        }

        private string _kl_tel;

        [StringLength(14)]
        public string kl_fax
        {
            get { return _kl_fax; }
            set
            {
                if (string.Equals(_kl_fax, value)) return;
                _kl_fax = value;
                OnPropertyChanged("kl_fax");
            }
        }

        private string _kl_fax;

        public bool kl_prospect
        {
            get { return _kl_prospect; }
            set
            {
                // bool comparison with ==; assigning the same flag again raises nothing.
                if (_kl_prospect == value) return;
                _kl_prospect = value;
                OnPropertyChanged("kl_prospect");
            }
        }

        private bool _kl_prospect;

        [StringLength(15)]
        public string kl_btwnr
        {
            get { return _kl_btwnr; }
            set
            {
                if (string.Equals(_kl_btwnr, value)) return;
                _kl_btwnr = value;
                OnPropertyChanged("kl_btwnr");
            }
        }

        private string _kl_btwnr;

        public int? kl_us_idrelbeh
        {
            get { return _kl_us_idrelbeh; }
            set
            {
                // Nullable.Equals treats two nulls as equal and null versus any value as unequal.
                // Changing kl_us_idrelbeh from 5 to null raises a notification, while assigning
                // null over null does not.
                if (Nullable.Equals(_kl_us_idrelbeh, value)) return;
                _kl_us_idrelbeh = value;
                OnPropertyChanged("kl_us_idrelbeh");
            }
        }

        private int? _kl_us_idrelbeh;

        public int? kl_br_id
        {
            get { return _kl_br_id; }
            set
            {
                if (Nullable.Equals(_kl_br_id, value)) return;
                _kl_br_id = value;
                OnPropertyChanged("kl_br_id");
            }
        }

        private int? _kl_br_id;

        public int? kl_fi_id
        {
            get { return _kl_fi_id; }
            set
            {
                if (Nullable.Equals(_kl_fi_id, value)) return;
                _kl_fi_id = value;
                OnPropertyChanged("kl_fi_id");
            }
        }

        private int? _kl_fi_id;

        [StringLength(5)]
        public string kl_huisnr
        {
            get { return _kl_huisnr; }
            set
            {
                // This guard uses == instead of string.Equals. For two strings both compare
                // ordinally and both treat two nulls as equal, so kl_huisnr behaves like the other
                // string setters.
                if (_kl_huisnr == value) return;
                _kl_huisnr = value;
                // kl_huisnr is the middle part of adres, so a house-number change must also
                // refresh anything bound to adres.
                OnPropertyChanged("adres");
                OnPropertyChanged("kl_huisnr");
            }
        }

        private string _kl_huisnr;

        [StringLength(4)]
        public string kl_toev
        {
            get { return _kl_toev; }
            set
            {
                if (string.Equals(_kl_toev, value)) return;
                _kl_toev = value;
                // kl_toev is appended directly after kl_huisnr in adres, so it raises "adres" too,
                // before its own name and after the field is stored.
                OnPropertyChanged("adres");
                OnPropertyChanged("kl_toev");
            }
        }

        private string _kl_toev;

        public int? kl_kf_id
        {
            get { return _kl_kf_id; }
            set
            {
                if (Nullable.Equals(_kl_kf_id, value)) return;
                _kl_kf_id = value;
                OnPropertyChanged("kl_kf_id");
            }
        }

        private int? _kl_kf_id;

        /// <summary>
        /// A 10000-character limit is declared here and on kl_tarperc, kl_tar, kl_tarmemo, kl_cao
        /// and kl_certibuffer, but the setters never shorten longer text.
        /// </summary>
        [StringLength(10000)]
        public string kl_opm
        {
            get { return _kl_opm; }
            set
            {
                if (string.Equals(_kl_opm, value)) return;
                _kl_opm = value;
                OnPropertyChanged("kl_opm");
            }
        }

        private string _kl_opm;

        [StringLength(50)]
        public string kl_map
        {
            get { return _kl_map; }
            set
            {
                if (string.Equals(_kl_map, value)) return;
                _kl_map = value;
                OnPropertyChanged("kl_map");
            }
        }

        private string _kl_map;

        [StringLength(10)]
        public string kl_kvk
        {
            get { return _kl_kvk; }
            set
            {
                if (string.Equals(_kl_kvk, value)) return;
                _kl_kvk = value;
                OnPropertyChanged("kl_kvk");
            }
        }

        private string _kl_kvk;

        public decimal kl_krediet
        {
            get { return _kl_krediet; }
            set
            {
                // decimal.Equals compares numeric value and ignores scale. Changing kl_krediet
                // from 10.0m to 10.00m counts as no change, raises nothing, and leaves the stored
                // value at 10.0m.
                if (decimal.Equals(_kl_krediet, value)) return;
                _kl_krediet = value;
                OnPropertyChanged("kl_krediet");
            }
        }

        private decimal _kl_krediet;

        [StringLength(50)]
        public string kl_email
        {
            get { return _kl_email; }
            set
            {
                if (string.Equals(_kl_email, value)) return;
                _kl_email = value;
                OnPropertyChanged("kl_email");
            }
        }

        private string _kl_email;

        [StringLength(40)]
        public string kl_website
        {
            get { return _kl_website; }
            set
            {
                if (string.Equals(_kl_website, value)) return;
                _kl_website = value;
                OnPropertyChanged("kl_website");
            }
        }

        private string _kl_website;

        public int? kl_kn_id
        {
            get { return _kl_kn_id; }
            set
            {
                if (Nullable.Equals(_kl_kn_id, value)) return;
                _kl_kn_id = value;
                OnPropertyChanged("kl_kn_id");
            }
        }

        private int? _kl_kn_id;

        public int? kl_kv_id
        {
            get { return _kl_kv_id; }
            set
            {
                if (Nullable.Equals(_kl_kv_id, value)) return;
                _kl_kv_id = value;
                OnPropertyChanged("kl_kv_id");
            }
        }

        private int? _kl_kv_id;

        public bool kl_slapend
        {
            get { return _kl_slapend; }
            set
            {
                if (_kl_slapend == value) return;
                _kl_slapend = value;
                // slapend is the text form of kl_slapend and has no setter, so changing the flag
                // announces "slapend" before "kl_slapend" to refresh views bound to the text.
                OnPropertyChanged("slapend");
                OnPropertyChanged("kl_slapend");
            }
        }

        private bool _kl_slapend;

        [StringLength(30)]
        public string kl_zoeknaam
        {
            get { return _kl_zoeknaam; }
            set
            {
                if (string.Equals(_kl_zoeknaam, value)) return;
                _kl_zoeknaam = value;
                OnPropertyChanged("kl_zoeknaam");
            }
        }

        private string _kl_zoeknaam;

        public DateTime kl_invoerdat
        {
            get { return _kl_invoerdat; }
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. A UTC and a local value
                // with the same ticks count as equal, so the old value, with its old Kind, is kept
                // and nothing is raised.
                if (DateTime.Equals(_kl_invoerdat, value)) return;
                _kl_invoerdat = value;
                OnPropertyChanged("kl_invoerdat");
            }
        }

        private DateTime _kl_invoerdat;

        public int? kl_bt_id
        {
            get { return _kl_bt_id; }
            set
            {
                if (Nullable.Equals(_kl_bt_id, value)) return;
                _kl_bt_id = value;
                OnPropertyChanged("kl_bt_id");
            }
        }

        private int? _kl_bt_id;

        [StringLength(6)]
        public string kl_postbus_nr
        {
            get { return _kl_postbus_nr; }
            set
            {
                // The postbus fields are not part of postadres, so kl_postbus_nr,
                // kl_postbus_postcode and kl_postbus_plaats raise only their own names.
                if (string.Equals(_kl_postbus_nr, value)) return;
                _kl_postbus_nr = value;
                OnPropertyChanged("kl_postbus_nr");
            }
        }

        private string _kl_postbus_nr;

        [StringLength(7)]
        public string kl_postbus_postcode
        {
            get { return _kl_postbus_postcode; }
            set
            {
                if (string.Equals(_kl_postbus_postcode, value)) return;
                _kl_postbus_postcode = value;
                OnPropertyChanged("kl_postbus_postcode");
            }
        }

        private string _kl_postbus_postcode;

        [StringLength(25)]
        public string kl_postbus_plaats
        {
            get { return _kl_postbus_plaats; }
            set
            {
                if (string.Equals(_kl_postbus_plaats, value)) return;
                _kl_postbus_plaats = value;
                OnPropertyChanged("kl_postbus_plaats");
            }
        }

        private string _kl_postbus_plaats;

        public int? kl_la_id
        {
            get { return _kl_la_id; }
            set
            {
                if (Nullable.Equals(_kl_la_id, value)) return;
                _kl_la_id = value;
                OnPropertyChanged("kl_la_id");
            }
        }

        private int? _kl_la_id;

        [StringLength(30)]
        public string kl_post_straat
        {
            get { return _kl_post_straat; }
            set
            {
                if (string.Equals(_kl_post_straat, value)) return;
                _kl_post_straat = value;
                // postadres is computed from kl_post_straat, kl_post_huisnr and kl_post_toev, so
                // each of those three setters raises "postadres" ahead of its own name.
                OnPropertyChanged("postadres");
                OnPropertyChanged("kl_post_straat");
            }
        }

        private string _kl_post_straat;

        [StringLength(6)]
        public string kl_post_huisnr
        {
            get { return _kl_post_huisnr; }
            set
            {
                if (string.Equals(_kl_post_huisnr, value)) return;
                _kl_post_huisnr = value;
                OnPropertyChanged("postadres");
                OnPropertyChanged("kl_post_huisnr");
            }
        }

        private string _kl_post_huisnr;

        [StringLength(4)]
        public string kl_post_toev
        {
            get { return _kl_post_toev; }
            set
            {
                if (string.Equals(_kl_post_toev, value)) return;
                _kl_post_toev = value;
                OnPropertyChanged("postadres");
                OnPropertyChanged("kl_post_toev");
            }
        }

        private string _kl_post_toev;

        [StringLength(7)]
        public string kl_post_postcode
        {
            get { return _kl_post_postcode; }
            set
            {
                // kl_post_postcode and kl_post_plaats are not read by postadres, so their setters
                // raise only their own names.
                if (string.Equals(_kl_post_postcode, value)) return;
                _kl_post_postcode = value;
                OnPropertyChanged("kl_post_postcode");
            }
        }

        private string _kl_post_postcode;

        [StringLength(25)]
        public string kl_post_plaats
        {
            get { return _kl_post_plaats; }
            set
            {
                if (string.Equals(_kl_post_plaats, value)) return;
                _kl_post_plaats = value;
                OnPropertyChanged("kl_post_plaats");
            }
        }

        private string _kl_post_plaats;

        public int? kl_cs_id
        {
            get { return _kl_cs_id; }
            set
            {
                if (Nullable.Equals(_kl_cs_id, value)) return;
                _kl_cs_id = value;
                OnPropertyChanged("kl_cs_id");
            }
        }

        private int? _kl_cs_id;

        public int kl_kt_id
        {
            get { return _kl_kt_id; }
            set
            {
                // Unlike most _id fields here, kl_kt_id is a plain int and cannot hold null. It is
                // 0 until assigned because the constructor does not set it.
                if (_kl_kt_id == value) return;
                _kl_kt_id = value;
                OnPropertyChanged("kl_kt_id");
            }
        }

        private int _kl_kt_id;

        public int kl_betaaltermijn
        {
            get { return _kl_betaaltermijn; }
            set
            {
                // kl_betaaltermijn is also a plain int that starts at 0, because the constructor
                // does not set it.
                if (_kl_betaaltermijn == value) return;
                _kl_betaaltermijn = value;
                OnPropertyChanged("kl_betaaltermijn");
            }
        }

        private int _kl_betaaltermijn;

        [StringLength(10000)]
        public string kl_tarperc
        {
            get { return _kl_tarperc; }
            set
            {
                if (string.Equals(_kl_tarperc, value)) return;
                _kl_tarperc = value;
                OnPropertyChanged("kl_tarperc");
            }
        }

        private string _kl_tarperc;

        [StringLength(10000)]
        public string kl_tar
        {
            get { return _kl_tar; }
            set
            {
                if (string.Equals(_kl_tar, value)) return;
                _kl_tar = value;
                OnPropertyChanged("kl_tar");
            }
        }

        private string _kl_tar;

        public DateTime? kl_laatstcontact
        {
            get { return _kl_laatstcontact; }
            set
            {
                // kl_laatstcontact is nullable and is not set in the constructor, so it stays null
                // until assigned; Nullable.Equals then applies DateTime tick comparison once both
                // sides have values.
                if (Nullable.Equals(_kl_laatstcontact, value)) return;
                _kl_laatstcontact = value;
                OnPropertyChanged("kl_laatstcontact");
            }
        }

        private DateTime? _kl_laatstcontact;

        public int? kl_us_idcomman
        {
            get { return _kl_us_idcomman; }
            set
            {
                if (Nullable.Equals(_kl_us_idcomman, value)) return;
                _kl_us_idcomman = value;
                OnPropertyChanged("kl_us_idcomman");
            }
        }

        private int? _kl_us_idcomman;

        [StringLength(10000)]
        public string kl_tarmemo
        {
            get { return _kl_tarmemo; }
            set
            {
                if (string.Equals(_kl_tarmemo, value)) return;
                _kl_tarmemo = value;
                OnPropertyChanged("kl_tarmemo");
            }
        }

        private string _kl_tarmemo;

        [StringLength(10000)]
        public string kl_cao
        {
            get { return _kl_cao; }
            set
            {
                if (string.Equals(_kl_cao, value)) return;
                _kl_cao = value;
                OnPropertyChanged("kl_cao");
            }
        }

        private string _kl_cao;

        [StringLength(10000)]
        public string kl_certibuffer
        {
            get { return _kl_certibuffer; }
            set
            {
                if (string.Equals(_kl_certibuffer, value)) return;
                _kl_certibuffer = value;
                OnPropertyChanged("kl_certibuffer");
            }
        }

        private string _kl_certibuffer;

        [StringLength(50)]
        public string kl_facebook
        {
            get { return _kl_facebook; }
            set
            {
                if (string.Equals(_kl_facebook, value)) return;
                _kl_facebook = value;
                OnPropertyChanged("kl_facebook");
            }
        }

        private string _kl_facebook;

        [StringLength(100)]
        public string kl_linkedin
        {
            get { return _kl_linkedin; }
            set
            {
                if (string.Equals(_kl_linkedin, value)) return;
                _kl_linkedin = value;
                OnPropertyChanged("kl_linkedin");
            }
        }

        private string _kl_linkedin;

        [StringLength(50)]
        public string kl_twitter
        {
            get { return _kl_twitter; }
            set
            {
                if (string.Equals(_kl_twitter, value)) return;
                _kl_twitter = value;
                OnPropertyChanged("kl_twitter");
            }
        }

        private string _kl_twitter;

        public decimal kl_grekperc
        {
            get { return _kl_grekperc; }
            set
            {
                if (decimal.Equals(_kl_grekperc, value)) return;
                _kl_grekperc = value;
                OnPropertyChanged("kl_grekperc");
            }
        }

        private decimal _kl_grekperc;

        public DateTime? kl_changed
        {
            get { return _kl_changed; }
            set
            {
                // Nullable.Equals on DateTime? falls back to DateTime equality, so two values with
                // the same ticks but different Kind are treated as unchanged. The constructor
                // stamps the first value with local time.
                if (Nullable.Equals(_kl_changed, value)) return;
                _kl_changed = value;
                OnPropertyChanged("kl_changed");
            }
        }

        private DateTime? _kl_changed;

        public DateTime kl_synced
        {
            get { return _kl_synced; }
            set
            {
                // kl_synced cannot hold null; until assigned it is DateTime.MinValue, which any
                // check for a missing sync time has to use instead of null.
                if (DateTime.Equals(_kl_synced, value)) return;
                _kl_synced = value;
                OnPropertyChanged("kl_synced");
            }
        }

        private DateTime _kl_synced;

        /// <summary>
        /// From here on, most fields carry EditableAttribute(false). Unlike adres, postadres and
        /// slapend, they still have setters that store and notify like the kl_ fields, so the flag
        /// is metadata for attribute-reading code and not enforced here.
        /// </summary>
        [StringLength(40)]
        [EditableAttribute(false)]
        public string br_oms
        {
            get { return _br_oms; }
            set
            {
                if (string.Equals(_br_oms, value)) return;
                _br_oms = value;
                OnPropertyChanged("br_oms");
            }
        }

        private string _br_oms;

        [StringLength(30)]
        [EditableAttribute(false)]
        public string kf_oms
        {
            get { return _kf_oms; }
            set
            {
                if (string.Equals(_kf_oms, value)) return;
                _kf_oms = value;
                OnPropertyChanged("kf_oms");
            }
        }

        private string _kf_oms;

        [StringLength(10)]
        [EditableAttribute(false)]
        public string kn_code
        {
            get { return _kn_code; }
            set
            {
                if (string.Equals(_kn_code, value)) return;
                _kn_code = value;
                OnPropertyChanged("kn_code");
            }
        }

        private string _kn_code;

        /// <summary>
        /// kv_oms is not assigned in the constructor, so it starts as null while its neighbouring
        /// description fields start as "", and reads can return null until it is set.
        /// </summary>
        [StringLength(30)]
        [EditableAttribute(false)]
        public string kv_oms
        {
            get { return _kv_oms; }
            set
            {
                if (string.Equals(_kv_oms, value)) return;
                _kv_oms = value;
                OnPropertyChanged("kv_oms");
            }
        }

        private string _kv_oms;

        [StringLength(40)]
        [EditableAttribute(false)]
        public string la_naam
        {
            get { return _la_naam; }
            set
            {
                if (string.Equals(_la_naam, value)) return;
                _la_naam = value;
                OnPropertyChanged("la_naam");
            }
        }

        private string _la_naam;

        [StringLength(40)]
        [EditableAttribute(false)]
        public string cs_oms
        {
            get { return _cs_oms; }
            set
            {
                if (string.Equals(_cs_oms, value)) return;
                _cs_oms = value;
                OnPropertyChanged("cs_oms");
            }
        }

        private string _cs_oms;

        [StringLength(40)]
        [EditableAttribute(false)]
        public string fi_naam
        {
            get { return _fi_naam; }
            set
            {
                if (string.Equals(_fi_naam, value)) return;
                _fi_naam = value;
                OnPropertyChanged("fi_naam");
            }
        }

        private string _fi_naam;

        [StringLength(20)]
        [EditableAttribute(false)]
        public string kt_oms
        {
            get { return _kt_oms; }
            set
            {
                if (string.Equals(_kt_oms, value)) return;
                _kt_oms = value;
                OnPropertyChanged("kt_oms");
            }
        }

        private string _kt_oms;

        [StringLength(40)]
        [EditableAttribute(false)]
        public string us_naamrelbeh
        {
            get { return _us_naamrelbeh; }
            set
            {
                if (string.Equals(_us_naamrelbeh, value)) return;
                _us_naamrelbeh = value;
                OnPropertyChanged("us_naamrelbeh");
            }
        }

        private string _us_naamrelbeh;

        [StringLength(40)]
        [EditableAttribute(false)]
        public string us_naamcomman
        {
            get { return _us_naamcomman; }
            set
            {
                if (string.Equals(_us_naamcomman, value)) return;
                _us_naamcomman = value;
                OnPropertyChanged("us_naamcomman");
            }
        }

        private string _us_naamcomman;

        [StringLength(40)]
        [EditableAttribute(false)]
        public string kp_naam
        {
            get { return _kp_naam; }
            set
            {
                if (string.Equals(_kp_naam, value)) return;
                _kp_naam = value;
                OnPropertyChanged("kp_naam");
            }
        }

        private string _kp_naam;

        public Guid kl_guid
        {
            get { return _kl_guid; }
            set
            {
                // Guid equality compares all sixteen bytes, so only a different value raises
                // kl_guid. The constructor does not assign this field.
                if (_kl_guid == value) return;
                _kl_guid = value;
                OnPropertyChanged("kl_guid");
            }
        }

        private Guid _kl_guid;

        /// <summary>
        /// adres has no backing field or setter and is rebuilt on every read. Its change
        /// notifications come only from the kl_adres, kl_huisnr and kl_toev setters.
        /// </summary>
        [StringLength(100)]
        [EditableAttribute(false)]
        public string adres { get { return kl_adres + " " + kl_huisnr + kl_toev; } }

        [StringLength(100)]
        [EditableAttribute(false)]
        public string postadres { get { return kl_post_straat + " " + kl_post_huisnr + kl_post_toev; } }

        [StringLength(3)]
        [EditableAttribute(false)]
        public string slapend { get { return kl_slapend == false? SoltaZaStrings.Nee : SoltaZaStrings.Ja; } }

        /// <summary>
        /// af_code, kf_code, la_codefin, bt_code and bt_perc are flagged not editable but declare
        /// no StringLength, so no length rule is described for them.
        /// </summary>
        [EditableAttribute(false)]
        public string af_code
        {
            get { return _af_code; }
            set
            {
                if (string.Equals(_af_code, value)) return;
                _af_code = value;
                OnPropertyChanged("af_code");
            }
        }

        private string _af_code;

        [EditableAttribute(false)]
        public string kf_code
        {
            get { return _kf_code; }
            set
            {
                if (string.Equals(_kf_code, value)) return;
                _kf_code = value;
                OnPropertyChanged("kf_code");
            }
        }

        private string _kf_code;



        [EditableAttribute(false)]
        public string la_codefin
        {
            get { return _la_codefin; }
            set
            {
                if (string.Equals(_la_codefin, value)) return;
                _la_codefin = value;
                OnPropertyChanged("la_codefin");
            }
        }

        private string _la_codefin;

        [StringLength(20)]
        [EditableAttribute(false)]
        public string bt_oms
        {
            get { return _bt_oms; }
            set
            {
                if (string.Equals(_bt_oms, value)) return;
                _bt_oms = value;
                OnPropertyChanged("bt_oms");
            }
        }

        private string _bt_oms;

        [EditableAttribute(false)]
        public string bt_code
        {
            get { return _bt_code; }
            set
            {
                if (string.Equals(_bt_code, value)) return;
                _bt_code = value;
                OnPropertyChanged("bt_code");
            }
        }

        private string _bt_code;

        [EditableAttribute(false)]
        public decimal bt_perc
        {
            get { return _bt_perc; }
            set
            {
                if (decimal.Equals(_bt_perc, value)) return;
                _bt_perc = value;
                OnPropertyChanged("bt_perc");
            }
        }

        private decimal _bt_perc;

        /// <summary>
        /// kl_fo_id is a plain int that the constructor leaves at 0.
        /// </summary>
        public int kl_fo_id
        {
            get { return _kl_fo_id; }
            set
            {
                if (_kl_fo_id == value) return;
                _kl_fo_id = value;
                OnPropertyChanged("kl_fo_id");
            }
        }

        private int _kl_fo_id;

        /// <summary>
        /// StringLength(Int32.MaxValue) declares no practical limit for kl_functies beyond what a
        /// .NET string can hold; the constructor still starts it as "".
        /// </summary>
        [StringLength(Int32.MaxValue)]
        public string kl_functies
        {
            get { return _kl_functies; }
            set
            {
                if (string.Equals(_kl_functies, value)) return;
                _kl_functies = value;
                OnPropertyChanged("kl_functies");
            }
        }

        private string _kl_functies;

        /// <summary>
        /// kl_acties is a plain int that starts at 0 and uses the same equality guard as the other
        /// int setters.
        /// </summary>
        public int kl_acties
        {
            get { return _kl_acties; }
            set
            {
                if (_kl_acties == value) return;
                _kl_acties = value;
                OnPropertyChanged("kl_acties");
            }
        }

        private int _kl_acties;
        #endregion
    }
}
