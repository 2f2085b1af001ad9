/*
 * A bindable record on ObservableObject in which each property wraps a private field. The setter
 * returns early when the value equals the field; otherwise it stores the value and calls
 * OnPropertyChanged with the nameof-derived name. Ints and nullable ints are compared with ==,
 * DateTime values by ticks, and us_naam ordinally. The nested PropertyNames class exposes the
 * ve_vs_id name as a constant, so other code can match that notification without a string literal.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class VerloopModel : ObservableObject
    {
        private int _ve_id;
        private int _ve_vt_id;
        private int _ve_vs_id;
        private DateTime? _ve_datum;
        private int? _ve_integer;
        /// <summary>
        /// This field is non-nullable, so a new instance holds DateTime.MinValue here, while
        /// _ve_datum starts at null.
        /// </summary>
        private DateTime _ve_statusdatum;
        /// <summary>
        /// Like _ve_id, _ve_vt_id and _ve_vs_id, this id is a plain int and starts at 0. Every id
        /// declared after it is nullable.
        /// </summary>
        private int _ve_us_id;
        private string _us_naam;
        /// <summary>
        /// These are eight nullable ids, each with its own setter. Nothing here requires exactly
        /// one of them to be set, so any number can be non-null at once.
        /// </summary>
        private int? _ve_uk_id;
        private int? _ve_au_id;
        private int? _ve_ac_id;
        private int? _ve_ui_id;
        private int? _ve_bm_id;
        private int? _ve_kl_id;
        private int? _ve_ca_id;
        private int? _ve_gd_id;

        public VerloopModel()
        {
            // This goes through the setter. Because null differs from "" ordinally,
            // OnPropertyChanged is called once for us_naam during construction.
            us_naam = "";
        }

        /// <summary>
        /// nameof yields the compile-time string "ve_vs_id", and the compiler checks its argument.
        /// Renaming the property without updating this line therefore fails the build instead of
        /// silently breaking string matches.
        /// </summary>
        public static class PropertyNames
        {
            public const string ve_vs_id = nameof(VerloopModel.ve_vs_id);
        }

        /// <summary>
        /// Key and Editable(false) are annotations only. The public setter still accepts any int
        /// and notifies on a change.
        /// </summary>
        [Key]
        [Editable(false)]
        public int ve_id
        {
            get
            {
                return _ve_id;
            }
            set
            {
                if (_ve_id == value)
                    return;

                _ve_id = value;
                OnPropertyChanged(nameof(ve_id));
            }
        }
        public int ve_vt_id
        {
            get
            {
                return _ve_vt_id;
            }
            set
            {
                if (_ve_vt_id == value)
                    return;

                _ve_vt_id = value;
                OnPropertyChanged(nameof(ve_vt_id));
            }
        }
        public int ve_vs_id
        {
            get
            {
                return _ve_vs_id;
            }
            set
            {
                if (_ve_vs_id == value)
                    return;

                _ve_vs_id = value;
                OnPropertyChanged(nameof(ve_vs_id));
            }
        }
        /// <summary>
        /// Setting null when the value is already null does nothing, while setting a date over null
        /// notifies.
        /// </summary>
        public DateTime? ve_datum
        {
            get
            {
                return _ve_datum;
            }
            set
            {
                if (_ve_datum == value)
                    return;

                _ve_datum = value;
                OnPropertyChanged(nameof(ve_datum));
            }
        }

        /// <summary>
        /// The lifted == treats null and 0 as different, so switching between them notifies, while
        /// null to null does not.
        /// </summary>
        public int? ve_integer
        {
            get
            {
                return _ve_integer;
            }
            set
            {
                if (_ve_integer == value)
                    return;

                _ve_integer = value;
                OnPropertyChanged(nameof(ve_integer));
            }
        }
        /// <summary>
        /// DateTime == compares ticks and ignores Kind. Assigning the same tick count with another
        /// DateTimeKind therefore neither stores the value nor notifies.
        /// </summary>
        public DateTime ve_statusdatum
        {
            get
            {
                return _ve_statusdatum;
            }
            set
            {
                if (_ve_statusdatum == value)
                    return;

                _ve_statusdatum = value;
                OnPropertyChanged(nameof(ve_statusdatum));
            }
        }
        public int ve_us_id
        {
            get
            {
                return _ve_us_id;
            }
            set
            {
                if (_ve_us_id == value)
                    return;

                _ve_us_id = value;
                OnPropertyChanged(nameof(ve_us_id));
            }
        }

        /// <summary>
        /// The 40-character limit and Editable(false) are metadata only. This setter stores any
        /// string, null included, after an ordinal comparison in which a difference in case alone
        /// counts as a change.
        /// </summary>
        [StringLength(40)]
        [Editable(false)]
        public string us_naam
        {
            get
            {
                return _us_naam;
            }
            set
            {
                if (string.Equals(_us_naam, value, System.StringComparison.Ordinal))
                    return;

                _us_naam = value;
                OnPropertyChanged(nameof(us_naam));
            }
        }        
        public int? ve_uk_id
        {
            get
            {
                return _ve_uk_id;
            }
            set
            {
                if (_ve_uk_id == value)
                    return;

                _ve_uk_id = value;
                OnPropertyChanged(nameof(ve_uk_id));
            }
        }
        public int? ve_au_id
        {
            get
            {
                return _ve_au_id;
            }
            set
            {
                if (_ve_au_id == value)
                    return;

                _ve_au_id = value;
                OnPropertyChanged(nameof(ve_au_id));
            }
        }
        public int? ve_ac_id
        {
            get
            {
                return _ve_ac_id;
            }
            set
            {
                if (_ve_ac_id == value)
                    return;

                _ve_ac_id = value;
                OnPropertyChanged(nameof(ve_ac_id));
            }
        }
        public int? ve_ui_id
        {
            get
            {
                return _ve_ui_id;
            }
            set
            {
                if (_ve_ui_id == value)
                    return;

                _ve_ui_id = value;
                OnPropertyChanged(nameof(ve_ui_id));
            }
        }
        public int? ve_bm_id
        {
            get
            {
                return _ve_bm_id;
            }
            set
            {
                if (_ve_bm_id == value)
                    return;

                _ve_bm_id = value;
                OnPropertyChanged(nameof(ve_bm_id));
            }
        }
        public int? ve_kl_id
        {
            get
            {
                return _ve_kl_id;
            }
            set
            {
                if (_ve_kl_id == value)
                    return;

                _ve_kl_id = value;
                OnPropertyChanged(nameof(ve_kl_id));
            }
        }
        public int? ve_ca_id
        {
            get
            {
                return _ve_ca_id;
            }
            set
            {
                if (_ve_ca_id == value)
                    return;

                _ve_ca_id = value;
                OnPropertyChanged(nameof(ve_ca_id));
            }
        }
        public int? ve_gd_id
        {
            get
            {
                return _ve_gd_id;
            }
            set
            {
                if (_ve_gd_id == value)
                    return;

                _ve_gd_id = value;
                OnPropertyChanged(nameof(ve_gd_id));
            }
        }
    }
}
