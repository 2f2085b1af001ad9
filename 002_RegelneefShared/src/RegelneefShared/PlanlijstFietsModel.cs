/*
 * Holds one row of data as a change-notifying object. Each property has a private backing field.
 * Its setter returns early when the new value equals the stored one; otherwise it stores the value
 * and calls the inherited OnPropertyChanged with the property name. Listeners therefore hear only
 * real changes, and assigning the same value twice raises at most one notification.
 */
namespace RegelneefShared
{
    using SoltaZa;
    using System;
    using System.ComponentModel.DataAnnotations;

    public class PlanlijstFietsModel : ObservableObject
    {
        private int _uf_id;
        /// <summary>
        /// Key marks uf_id as the identifier for tools that read data annotations, and
        /// Editable(false) tells them not to offer it for editing; the setter itself still accepts
        /// any value from code.
        /// </summary>
        [Key]
        [Editable(false)]
        public int uf_id 
        {
            get
            {
                return _uf_id;
            }

            set
            {
                if (_uf_id == value)
                {
                    return;
                }

                _uf_id = value;
                // The name is a string literal that the compiler does not check against the
                // property, so renaming uf_id without changing this literal leaves notifications
                // under the old name.
                OnPropertyChanged("uf_id");
            }
        }

        private string _fs_nr;
        public string fs_nr
        {
            get
            {
                return _fs_nr;
            }

            set
            {
                // Ordinal comparison is case-sensitive and culture-independent, so changing "a" to
                // "A" notifies, while two nulls count as equal and are skipped.
                if (string.Equals(_fs_nr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _fs_nr = value;
                OnPropertyChanged("fs_nr");
            }
        }
        private string _fs_framenr;
        public string fs_framenr
        {
            get
            {
                return _fs_framenr;
            }

            set
            {
                if (string.Equals(_fs_framenr, value, StringComparison.Ordinal))
                {
                    return;
                }

                _fs_framenr = value;
                OnPropertyChanged("fs_framenr");
            }
        }
        private DateTime _uf_start;
        public DateTime uf_start
        {
            get
            {
                return _uf_start;
            }

            set
            {
                // DateTime.Equals compares ticks only, so a value with equal ticks but a different
                // Kind is treated as unchanged and the stored Kind is kept.
                if (DateTime.Equals(_uf_start, value))
                {
                    return;
                }

                _uf_start = value;
                OnPropertyChanged("uf_start");
            }
        }
        /// <summary>
        /// The nullable field lets uf_eind hold no date, whereas uf_start always holds one and
        /// defaults to DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _uf_eind;

        public Nullable<DateTime> uf_eind
        {
            get
            {
                return _uf_eind;
            }

            set
            {
                if (Nullable.Equals<DateTime>(_uf_eind, value))
                {
                    return;
                }

                _uf_eind = value;
                OnPropertyChanged("uf_eind");
            }
        }
        private int _uf_fs_id;
        public int uf_fs_id
        {
            get
            {
                return _uf_fs_id;
            }

            set
            {
                if (_uf_fs_id == value)
                {
                    return;
                }

                _uf_fs_id = value;
                OnPropertyChanged("uf_fs_id");
            }
        }
        private int _uf_uk_id;
        public int uf_uk_id
        {
            get
            {
                return _uf_uk_id;
            }

            set
            {
                if (_uf_uk_id == value)
                {
                    return;
                }

                _uf_uk_id = value;
                OnPropertyChanged("uf_uk_id");
            }
        }
        private string _naamvol;
        public string naamvol
        {
            get
            {
                return _naamvol;
            }

            set
            {
                if (string.Equals(_naamvol, value, StringComparison.Ordinal))
                {
                    return;
                }

                _naamvol = value;
                OnPropertyChanged("naamvol");
            }
        }
    }
}
