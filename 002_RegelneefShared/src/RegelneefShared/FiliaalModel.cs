/*
 * A bindable data model that holds one record's fields as properties, each backed by a private
 * field and decorated with DataAnnotations metadata such as Key, Editable and StringLength. Every
 * setter compares the incoming value with the stored one and, only when they differ, stores it and
 * calls the inherited OnPropertyChanged with the property's own name. The constructor seeds most
 * string properties with empty strings. Properties under the Extra region follow the same pattern
 * but are mostly marked read-only for editors.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared {
    public class FiliaalModel : ObservableObject {
        /// <summary>
        /// Assigns through the public setters, not the backing fields, so each of these 13
        /// assignments changes null to "" and calls OnPropertyChanged once during construction.
        /// fi_bu_uid and bu_naam are not assigned here and start as null.
        /// </summary>
        public FiliaalModel() {
            fi_naam = "";
            fi_tel = "";
            fi_fax = "";
            fi_adres = "";
            fi_postcode = "";
            fi_plaats = "";
            fi_path = "";
            fi_kvk = "";
            fi_email = "";
            fi_code = "";
            af_code = "";
            af_oms = "";
            fi_map = "";
        }

        #region Model

        private int _fi_id;
        /// <summary>
        /// Key marks this as the identifying property for DataAnnotations consumers, and
        /// Editable(false) tells them not to offer it for editing. The setter itself still accepts
        /// any value.
        /// </summary>
        [Key, Editable(false)]
        public int fi_id {
            get    { return _fi_id; }
            set
            {
                // Plain int comparison, so assigning the current value again, including the
                // default 0, raises no notification.
                if (_fi_id != value) {
                    _fi_id = value;
                    OnPropertyChanged("fi_id");
                }
            }
        }

        private string _fi_naam;
        /// <summary>
        /// StringLength is metadata only: the setter below does not check it, so a 41-character
        /// value is stored and notified like any other until a validator reads the attribute.
        /// </summary>
        [StringLength(40)]
        public string fi_naam {
            get { return _fi_naam; }
            set {
                // Ordinal comparison is case-sensitive and culture-independent, so changing "a" to
                // "A" counts as a change and notifies. A null field compared with "" also counts
                // as different, which is why the constructor's assignments all fire.
                if (!string.Equals(_fi_naam, value, StringComparison.Ordinal)) {
                    _fi_naam = value;
                    OnPropertyChanged("fi_naam");
                }
            }
        }

        private string _fi_tel;
        [StringLength(14)]
        public string fi_tel {
            get { return _fi_tel; }
            set {
                if (!string.Equals(_fi_tel, value, StringComparison.Ordinal)) {
                    _fi_tel = value;
                    OnPropertyChanged("fi_tel");
                }
            }
        }

        private string _fi_fax;
        [StringLength(50)]
        public string fi_fax {
            get { return _fi_fax; }
            set {
                if (!string.Equals(_fi_fax, value, StringComparison.Ordinal)) {
                    _fi_fax = value;
                    OnPropertyChanged("fi_fax");
                }
            }
        }

        private int? _fi_af_id;
        /// <summary>
        /// Has no StringLength or Editable attribute and is not touched by the constructor, so it
        /// starts as null.
        /// </summary>
        public int? fi_af_id {
            get { return _fi_af_id; }
            set {
                // Lifted nullable comparison: null to 5 and 5 to null both count as changes, while
                // null to null does not.
                if (_fi_af_id != value) {
                    _fi_af_id = value;
                    OnPropertyChanged("fi_af_id");
                }
            }
        }

        private string _fi_adres;
        [StringLength(30)]
        public string fi_adres {
            get { return _fi_adres; }
            set {
                if (!string.Equals(_fi_adres, value, StringComparison.Ordinal)) {
                    _fi_adres = value;
                    OnPropertyChanged("fi_adres");
                }
            }
        }

        private string _fi_postcode;
        [StringLength(7)]
        public string fi_postcode {
            get { return _fi_postcode; }
            set {
                if (!string.Equals(_fi_postcode, value, StringComparison.Ordinal)) {
                    _fi_postcode = value;
                    OnPropertyChanged("fi_postcode");
                }
            }
        }

        private string _fi_plaats;
        [StringLength(30)]
        public string fi_plaats {
            get { return _fi_plaats; }
            set {
                if (!string.Equals(_fi_plaats, value, StringComparison.Ordinal)) {
                    _fi_plaats = value;
                    OnPropertyChanged("fi_plaats");
                }
            }
        }

        private string _fi_path;
        [StringLength(100)]
        public string fi_path {
            get { return _fi_path; }
            set {
                if (!string.Equals(_fi_path, value, StringComparison.Ordinal)) {
                    _fi_path = value;
                    OnPropertyChanged("fi_path");
                }
            }
        }

        private string _fi_kvk;
        [StringLength(10)]
        public string fi_kvk {
            get { return _fi_kvk; }
            set {
                if (!string.Equals(_fi_kvk, value, StringComparison.Ordinal)) {
                    _fi_kvk = value;
                    OnPropertyChanged("fi_kvk");
                }
            }
        }

        private string _fi_email;
        [StringLength(50)]
        public string fi_email {
            get { return _fi_email; }
            set {
                if (!string.Equals(_fi_email, value, StringComparison.Ordinal)) {
                    _fi_email = value;
                    OnPropertyChanged("fi_email");
                }
            }
        }

        private string _fi_code;
        [StringLength(15)]
        public string fi_code {
            get { return _fi_code; }
            set {
                if (!string.Equals(_fi_code, value, StringComparison.Ordinal)) {
                    _fi_code = value;
                    OnPropertyChanged("fi_code");
                }
            }
        }

        private int _fi_fo_id;
        /// <summary>
        /// Non-nullable, unlike fi_af_id, so it starts at 0 rather than null.
        /// </summary>
        public int fi_fo_id {
            get { return _fi_fo_id; }
            set {
                if (_fi_fo_id != value) {
                    _fi_fo_id = value;
                    OnPropertyChanged("fi_fo_id");
                }
            }
        }

        private string _fi_map;
        [StringLength(50)]
        public string fi_map {
            get { return _fi_map; }
            set {
                if (!string.Equals(_fi_map, value, StringComparison.Ordinal)) {
                    _fi_map = value;
                    OnPropertyChanged("fi_map");
                }
            }
        }

        #endregion

        #region Extra
        private string _af_code;
        /// <summary>
        /// Editable(false) only informs editors and validators. Code can still assign this property
        /// freely, and the assignment notifies like the others.
        /// </summary>
        [Editable(false), StringLength(3)]
		public string af_code {
            get { return _af_code; }
            set {
                if (!string.Equals(_af_code, value, StringComparison.Ordinal)){
                    _af_code = value;
                    OnPropertyChanged("af_code");
                }
            }
        }

        private string _af_oms;
        [Editable(false), StringLength(30)]
		public string af_oms {
            get { return _af_oms; }
            set {
                if (!string.Equals(_af_oms, value, StringComparison.Ordinal)){
                    _af_oms = value;
                    OnPropertyChanged("af_oms");
                }
            }
        }

        private string _fi_bu_uid;
        /// <summary>
        /// The only property in this region without Editable(false) or StringLength, and it is not
        /// initialised by the constructor, so readers must allow for null until it is set.
        /// </summary>
        public string fi_bu_uid {
            get { return _fi_bu_uid; }
            set {
                if (!string.Equals(_fi_bu_uid, value, StringComparison.Ordinal)) {
                    _fi_bu_uid = value;
                    OnPropertyChanged("fi_bu_uid");
                }
            }
        }

        private string _bu_naam;
        /// <summary>
        /// Unlike af_code and af_oms, this property gets no empty-string default in the
        /// constructor, so it reads as null on a freshly built instance.
        /// </summary>
        [Editable(false), StringLength(30)]
        public string bu_naam {
            get { return _bu_naam; }
            set {
                if (!string.Equals(_bu_naam, value, StringComparison.Ordinal)) {
                    _bu_naam = value;
                    OnPropertyChanged("bu_naam");
                }
            }
        }
        #endregion
	}
}
