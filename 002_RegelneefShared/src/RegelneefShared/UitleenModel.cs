/*
 * Holds one record's fields as properties that raise change notifications through
 * ObservableObject's OnPropertyChanged, passing each property name as a string literal. Each
 * setter first compares the new value with its backing field and returns early when they match, so
 * a notification fires only on a real change. Several read-only properties are computed from other
 * fields: Ja/Nee and Man/Vrouw texts from SoltaZaStrings, and a combined contact name. The setters
 * of their source fields also raise the computed property's name, since nothing else announces
 * that those values moved. The DataAnnotations attributes describe key, editability and lengths,
 * but no setter checks them.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace RegelneefShared
{
    /// <summary>
    /// Each public property is a backing field plus a guarded setter. String fields start as empty
    /// strings rather than null, but every string setter still accepts null and stores it as given.
    /// </summary>
    public class UitleenModel : ObservableObject
    {
        private int _ui_id;
        /// <summary>
        /// Marked as key and non-editable by attributes, yet the setter is public; the attributes
        /// only matter to code that reads them.
        /// </summary>
        [Key]
        [Editable(false)]
        public int ui_id
        {
            get { return _ui_id; }
            set
            {

                // Reassigning the current value, including 0 on a fresh object, returns here
                // without raising anything.
                if (_ui_id == value) return;
                _ui_id = value;
                OnPropertyChanged("ui_id");
            }
        }

        private string _ui_naam = "";
        /// <summary>
        /// StringLength(50) is metadata only: this setter stores a 60-character string unchanged
        /// and leaves length checks to whatever validates the attributes.
        /// </summary>
        [StringLength(50)]
        public string ui_naam
        {
            get { return _ui_naam; }
            set
            {

                // Ordinal comparison treats a case-only edit such as "a" to "A" as a change and
                // raises a notification; null against null compares equal, so that raises nothing.
                if (String.Equals(_ui_naam, value, StringComparison.Ordinal)) return;
                _ui_naam = value;
                OnPropertyChanged("ui_naam");
            }
        }

        private string _ui_adres = "";
        [StringLength(30)]
        public string ui_adres
        {
            get { return _ui_adres; }
            set
            {

                if (String.Equals(_ui_adres, value, StringComparison.Ordinal)) return;
                _ui_adres = value;
                OnPropertyChanged("ui_adres");
            }
        }

        private string _ui_postcode = "";
        [StringLength(9)]
        public string ui_postcode
        {
            get { return _ui_postcode; }
            set
            {

                if (String.Equals(_ui_postcode, value, StringComparison.Ordinal)) return;
                _ui_postcode = value;
                OnPropertyChanged("ui_postcode");
            }
        }

        private string _ui_plaats = "";
        [StringLength(30)]
        public string ui_plaats
        {
            get { return _ui_plaats; }
            set
            {

                if (String.Equals(_ui_plaats, value, StringComparison.Ordinal)) return;
                _ui_plaats = value;
                OnPropertyChanged("ui_plaats");
            }
        }

        private string _ui_contact = "";
        [StringLength(40)]
        public string ui_contact
        {
            get { return _ui_contact; }
            set
            {

                if (String.Equals(_ui_contact, value, StringComparison.Ordinal)) return;
                _ui_contact = value;
                OnPropertyChanged("ui_contact");
            }
        }

        private string _ui_tel = "";
        [StringLength(14)]
        public string ui_tel
        {
            get { return _ui_tel; }
            set
            {

                if (String.Equals(_ui_tel, value, StringComparison.Ordinal)) return;
                _ui_tel = value;
                OnPropertyChanged("ui_tel");
            }
        }

        private string _ui_fax = "";
        [StringLength(14)]
        public string ui_fax
        {
            get { return _ui_fax; }
            set
            {

                if (String.Equals(_ui_fax, value, StringComparison.Ordinal)) return;
                _ui_fax = value;
                OnPropertyChanged("ui_fax");
            }
        }

        private string _ui_email = "";
        [StringLength(50)]
        public string ui_email
        {
            get { return _ui_email; }
            set
            {

                if (String.Equals(_ui_email, value, StringComparison.Ordinal)) return;
                _ui_email = value;
                OnPropertyChanged("ui_email");
            }
        }

        private string _ui_cont_voorl = "";
        [StringLength(10)]
        public string ui_cont_voorl
        {
            get { return _ui_cont_voorl; }
            set
            {

                if (String.Equals(_ui_cont_voorl, value, StringComparison.Ordinal)) return;
                _ui_cont_voorl = value;
                // Raised because ui_contactpersoon reads this field and has no setter of its own;
                // without this, a bound display of the full contact name would keep the old text.
                OnPropertyChanged("ui_contactpersoon");
                OnPropertyChanged("ui_cont_voorl");
            }
        }

        private string _ui_cont_tussen = "";
        [StringLength(7)]
        public string ui_cont_tussen
        {
            get { return _ui_cont_tussen; }
            set
            {

                if (String.Equals(_ui_cont_tussen, value, StringComparison.Ordinal)) return;
                _ui_cont_tussen = value;
                OnPropertyChanged("ui_contactpersoon");
                OnPropertyChanged("ui_cont_tussen");
            }
        }

        private string _ui_cont_achter = "";
        [StringLength(40)]
        public string ui_cont_achter
        {
            get { return _ui_cont_achter; }
            set
            {

                if (String.Equals(_ui_cont_achter, value, StringComparison.Ordinal)) return;
                _ui_cont_achter = value;
                // The surname is the last part of ui_contactpersoon, so its change is announced
                // under that name as well as its own.
                OnPropertyChanged("ui_contactpersoon");
                OnPropertyChanged("ui_cont_achter");
            }
        }

        private bool _ui_cont_man;
        public bool ui_cont_man
        {
            get { return _ui_cont_man; }
            set
            {

                if (_ui_cont_man == value) return;
                _ui_cont_man = value;
                // ui_cont_geslacht is computed from this flag, so its name is raised before the
                // flag's own name.
                OnPropertyChanged("ui_cont_geslacht");
                OnPropertyChanged("ui_cont_man");
            }
        }

        private int? _ui_la_id;
        public int? ui_la_id
        {
            get { return _ui_la_id; }
            set
            {

                // Nullable<int>.Equals here resolves to the static object.Equals, so null against
                // null is equal but null against 0 is not; setting 0 over null raises a
                // notification.
                if (Nullable<int>.Equals(_ui_la_id, value)) return;
                _ui_la_id = value;
                // Changing the id leaves la_naam as it was; that text changes only through its own
                // setter.
                OnPropertyChanged("ui_la_id");
            }
        }

        private string _ui_opm = "";
        [StringLength(2500)]
        public string ui_opm
        {
            get { return _ui_opm; }
            set
            {

                if (String.Equals(_ui_opm, value, StringComparison.Ordinal)) return;
                _ui_opm = value;
                OnPropertyChanged("ui_opm");
            }
        }

        private string _ui_crednr = "";
        [StringLength(15)]
        public string ui_crednr
        {
            get { return _ui_crednr; }
            set
            {

                if (String.Equals(_ui_crednr, value, StringComparison.Ordinal)) return;
                _ui_crednr = value;
                OnPropertyChanged("ui_crednr");
            }
        }

        private string _ui_grek = "";
        [StringLength(43)]
        public string ui_grek
        {
            get { return _ui_grek; }
            set
            {

                if (String.Equals(_ui_grek, value, StringComparison.Ordinal)) return;
                _ui_grek = value;
                OnPropertyChanged("ui_grek");
            }
        }

        private DateTime? _ui_contractstart;
        public DateTime? ui_contractstart
        {
            get { return _ui_contractstart; }
            set
            {

                // DateTime equality compares ticks only, so assigning the same value with a
                // different DateTimeKind counts as unchanged and raises nothing.
                if (Nullable<DateTime>.Equals(_ui_contractstart, value)) return;
                _ui_contractstart = value;
                OnPropertyChanged("ui_contractstart");
            }
        }

        private DateTime? _ui_contracteind;
        public DateTime? ui_contracteind
        {
            get { return _ui_contracteind; }
            set
            {

                if (Nullable<DateTime>.Equals(_ui_contracteind, value)) return;
                _ui_contracteind = value;
                OnPropertyChanged("ui_contracteind");
            }
        }

        private decimal _ui_grekperc;
        public decimal ui_grekperc
        {
            get { return _ui_grekperc; }
            set
            {

                // decimal equality is by value, so replacing 1.00m with 1.0m counts as unchanged
                // and the stored scale stays as before.
                if (decimal.Equals(_ui_grekperc, value)) return;
                _ui_grekperc = value;
                OnPropertyChanged("ui_grekperc");
            }
        }

        private string _ui_btwnr = "";
        [StringLength(25)]
        public string ui_btwnr
        {
            get { return _ui_btwnr; }
            set
            {

                if (String.Equals(_ui_btwnr, value, StringComparison.Ordinal)) return;
                _ui_btwnr = value;
                OnPropertyChanged("ui_btwnr");
            }
        }

        private string _ui_kvknr = "";
        [StringLength(10)]
        public string ui_kvknr
        {
            get { return _ui_kvknr; }
            set
            {

                if (String.Equals(_ui_kvknr, value, StringComparison.Ordinal)) return;
                _ui_kvknr = value;
                OnPropertyChanged("ui_kvknr");
            }
        }

        private int? _ui_ug_id;
        public int? ui_ug_id
        {
            get { return _ui_ug_id; }
            set
            {

                if (Nullable<int>.Equals(_ui_ug_id, value)) return;
                _ui_ug_id = value;
                OnPropertyChanged("ui_ug_id");
            }
        }

        private string _ui_map = "";
        [StringLength(50)]
        public string ui_map
        {
            get { return _ui_map; }
            set
            {

                if (String.Equals(_ui_map, value, StringComparison.Ordinal)) return;
                _ui_map = value;
                OnPropertyChanged("ui_map");
            }
        }

        private bool _ui_slapend;
        public bool ui_slapend
        {
            get { return _ui_slapend; }
            set
            {

                if (_ui_slapend == value) return;
                _ui_slapend = value;
                // ui_slapend_oms is derived from this flag; raising its name keeps a bound Ja/Nee
                // text in step.
                OnPropertyChanged("ui_slapend_oms");
                OnPropertyChanged("ui_slapend");
            }
        }

        private string _ui_code = "";
        [StringLength(10)]
        public string ui_code
        {
            get { return _ui_code; }
            set
            {

                if (String.Equals(_ui_code, value, StringComparison.Ordinal)) return;
                _ui_code = value;
                OnPropertyChanged("ui_code");
            }
        }

        private int? _ui_fi_id;
        public int? ui_fi_id
        {
            get { return _ui_fi_id; }
            set
            {

                if (Nullable<int>.Equals(_ui_fi_id, value)) return;
                _ui_fi_id = value;
                OnPropertyChanged("ui_fi_id");
            }
        }

        private int _ui_docs_btw;
        public int ui_docs_btw
        {
            get { return _ui_docs_btw; }
            set
            {

                if (_ui_docs_btw == value) return;
                _ui_docs_btw = value;
                OnPropertyChanged("ui_docs_btw");
            }
        }

        private int _ui_docs_kvk;
        public int ui_docs_kvk
        {
            get { return _ui_docs_kvk; }
            set
            {

                if (_ui_docs_kvk == value) return;
                _ui_docs_kvk = value;
                OnPropertyChanged("ui_docs_kvk");
            }
        }

        private bool _ui_kvkkopie;
        public bool ui_kvkkopie
        {
            get { return _ui_kvkkopie; }
            set
            {

                if (_ui_kvkkopie == value) return;
                _ui_kvkkopie = value;
                // Same pairing as ui_slapend: the Ja/Nee text in ui_kvkkopie_oms depends on this
                // flag.
                OnPropertyChanged("ui_kvkkopie_oms");
                OnPropertyChanged("ui_kvkkopie");
            }
        }

        private DateTime? _ui_kvkafgiftedatum;
        public DateTime? ui_kvkafgiftedatum
        {
            get { return _ui_kvkafgiftedatum; }
            set
            {

                if (Nullable<DateTime>.Equals(_ui_kvkafgiftedatum, value)) return;
                _ui_kvkafgiftedatum = value;
                OnPropertyChanged("ui_kvkafgiftedatum");
            }
        }

        private bool _ui_btwbewijs;
        public bool ui_btwbewijs
        {
            get { return _ui_btwbewijs; }
            set
            {

                if (_ui_btwbewijs == value) return;
                _ui_btwbewijs = value;
                OnPropertyChanged("ui_btwbewijs_oms");
                OnPropertyChanged("ui_btwbewijs");
            }
        }

        private bool _ui_verzekerd;
        public bool ui_verzekerd
        {
            get { return _ui_verzekerd; }
            set
            {

                if (_ui_verzekerd == value) return;
                _ui_verzekerd = value;
                OnPropertyChanged("ui_verzekerd_oms");
                OnPropertyChanged("ui_verzekerd");
            }
        }

        /// <summary>
        /// Marked non-editable but publicly settable. It has no link to ui_ug_id, whose setter does
        /// not refresh it.
        /// </summary>
        private string _ug_oms = "";
        [StringLength(30)]
        [Editable(false)]
        public string ug_oms
        {
            get { return _ug_oms; }
            set
            {

                if (String.Equals(_ug_oms, value, StringComparison.Ordinal)) return;
                _ug_oms = value;
                OnPropertyChanged("ug_oms");
            }
        }

        private string _la_naam = "";
        [StringLength(40)]
        [Editable(false)]
        public string la_naam
        {
            get { return _la_naam; }
            set
            {

                if (String.Equals(_la_naam, value, StringComparison.Ordinal)) return;
                _la_naam = value;
                OnPropertyChanged("la_naam");
            }
        }

        /// <summary>
        /// Like la_naam, this text is separate from ui_fi_id; setting the id leaves it unchanged.
        /// </summary>
        private string _fi_naam = "";
        [StringLength(40)]
        [Editable(false)]
        public string fi_naam
        {
            get { return _fi_naam; }
            set
            {

                if (String.Equals(_fi_naam, value, StringComparison.Ordinal)) return;
                _fi_naam = value;
                OnPropertyChanged("fi_naam");
            }
        }

        /// <summary>
        /// A plain int, unlike the nullable ui_la_id, ui_ug_id, ui_fi_id and ui_br_id, so it reads
        /// 0 when never set instead of null.
        /// </summary>
        private int _ui_fo_id;
        public int ui_fo_id
        {
            get { return _ui_fo_id; }
            set
            {

                if (_ui_fo_id == value) return;
                _ui_fo_id = value;
                OnPropertyChanged("ui_fo_id");
            }
        }

        private bool _ui_blok;
        /// <summary>
        /// Unlike the other bool flags, it has no derived text property, so its setter raises only
        /// its own name.
        /// </summary>
        public bool ui_blok
        {
            get { return _ui_blok; }
            set
            {

                if (_ui_blok == value) return;
                _ui_blok = value;
                OnPropertyChanged("ui_blok");
            }
        }

        private int? _ui_br_id;
        public int? ui_br_id
        {
            get { return _ui_br_id; }
            set
            {

                if (Nullable<int>.Equals(_ui_br_id, value)) return;
                _ui_br_id = value;
                OnPropertyChanged("ui_br_id");
            }
        }

        /// <summary>
        /// Kept apart from ui_br_id: changing the id does not update this text, and this setter
        /// does not touch the id.
        /// </summary>
        private string _br_oms = "";
        [StringLength(40)]
        [Editable(false)]
        public string br_oms
        {
            get { return _br_oms; }
            set
            {

                if (String.Equals(_br_oms, value, StringComparison.Ordinal)) return;
                _br_oms = value;
                OnPropertyChanged("br_oms");
            }
        }

        /// <summary>
        /// A string, separate from the bool ui_blok; neither setter changes the other or raises the
        /// other's name.
        /// </summary>
        private string _blok = "";
        [StringLength(40)]
        [Editable(false)]
        public string blok
        {
            get { return _blok; }
            set
            {

                if (String.Equals(_blok, value, StringComparison.Ordinal)) return;
                _blok = value;
                OnPropertyChanged("blok");
            }
        }

        [Editable(false)]
        public string ui_slapend_oms
        {
            // Has no field or setter; its value changes only through ui_slapend, whose setter
            // raises this name.
            get { return ui_slapend ? SoltaZaStrings.Ja : SoltaZaStrings.Nee; }
        }

        [Editable(false)]
        public string ui_kvkkopie_oms
        {
            get { return ui_kvkkopie ? SoltaZaStrings.Ja : SoltaZaStrings.Nee; }
        }

        [Editable(false)]
        public string ui_btwbewijs_oms
        {
            get { return ui_btwbewijs ? SoltaZaStrings.Ja : SoltaZaStrings.Nee; }
        }
        /// <summary>
        /// Follows the same rule as the other Ja/Nee texts; ui_verzekerd's setter is what announces
        /// its change.
        /// </summary>
        [Editable(false)]
        public string ui_verzekerd_oms
        {
            get { return ui_verzekerd ? SoltaZaStrings.Ja : SoltaZaStrings.Nee; }
        }

        [Editable(false)]
        public string ui_cont_geslacht
        {
            // Returns the Man text only when ui_cont_man is true, so a new object with the default
            // false reads as Vrouw.
            get { return ui_cont_man ? SoltaZaStrings.Man : SoltaZaStrings.Vrouw; }
        }

        [Editable(false)]
        public string ui_contactpersoon
        {
            // Joins the three name parts. For voorl "J.", tussen "van" and achter "Berg", the
            // inner part is "J. van" and the result is "J. van Berg". With tussen empty, "J. " is
            // trimmed to "J.", so no double space appears. With only achter "Berg", the leading
            // space is removed by TrimStart, and with all parts empty the result is "". Null parts
            // concatenate as empty, and spaces inside a part are kept.
            get { return ((ui_cont_voorl + " " + ui_cont_tussen).Trim() + " " + ui_cont_achter).TrimStart(); }
        }
    }
}
