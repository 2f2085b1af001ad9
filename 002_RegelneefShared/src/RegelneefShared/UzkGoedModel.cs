/*
 * Holds one record's values as bindable properties. Each setter compares the new value with its
 * backing field, stores it only when it differs, and then passes the property's name to
 * OnPropertyChanged from the ObservableObject base. The data-annotation attributes only add
 * metadata: ug_id as the key, length limits on text fields, and read-only marks on ug_id and the
 * gd_, gs_ and gl_ fields. The setters do not check any of them.
 */
using System;
using System.ComponentModel.DataAnnotations;

using SoltaZa;

namespace RegelneefShared
{
    public class UzkGoedModel : ObservableObject
    {
        private int _ugId;
        private int _ugUkId;
        private int _ugGdId;
        private DateTime _ugStart;
        private DateTime? _ugEind;
        private string _ugInfo;
        private decimal _ugKosten;
        private bool _ugKostenuzk;
        private string _ugAfmeting;
        private string _gdOms;
        private string _gdCode;
        private bool _gdMultiuse;
        private string _gsOms;
        private string _glOms;

        /// <summary>
        /// Each assignment runs through its setter. Because the null field differs from "", every
        /// one stores the value and raises a change notification during construction.
        /// </summary>
        public UzkGoedModel()
        {
            ug_info = "";
            ug_afmeting = "";
            gd_oms = "";
            gd_code = "";
            gs_oms = "";
        }

        /// <summary>
        /// Key marks ug_id as the record's identifier and Editable(false) flags it as not
        /// user-editable, yet the setter still accepts and announces any new value.
        /// </summary>
        [Key]
        [Editable(false)]
        public int ug_id
        {
            get => _ugId;
            set
            {
                if (_ugId == value)
                    return;
                _ugId = value;
                OnPropertyChanged(nameof(ug_id));
            }
        }

        public int ug_uk_id
        {
            get => _ugUkId;
            set
            {
                if (_ugUkId == value)
                    return;
                _ugUkId = value;
                OnPropertyChanged(nameof(ug_uk_id));
            }
        }

        public int ug_gd_id
        {
            get => _ugGdId;
            set
            {
                if (_ugGdId == value)
                    return;
                _ugGdId = value;
                OnPropertyChanged(nameof(ug_gd_id));
            }
        }

        public DateTime ug_start
        {
            get => _ugStart;
            set
            {
                // DateTime equality compares only ticks, so two values that differ only in Kind
                // count as equal and raise no notification.
                if (DateTime.Equals(_ugStart, value) == true)
                    return;
                _ugStart = value;
                OnPropertyChanged(nameof(ug_start));
            }
        }

        public DateTime? ug_eind
        {
            get => _ugEind;
            set
            {
                // Nullable.Equals treats two nulls as equal and null against any date as
                // different, so setting or clearing the end raises a notification while null to
                // null does not.
                if(Nullable.Equals(_ugEind, value) == true)
                        return;
                _ugEind = value;
                OnPropertyChanged(nameof(ug_eind));
            }
        }

        /// <summary>
        /// StringLength(40) is metadata for validators; the setter stores longer text without
        /// checking it.
        /// </summary>
        [StringLength(40)]
        public string ug_info
        {
            get => _ugInfo;
            set
            {
                // String.Equals here is ordinal and case-sensitive, so "a" to "A" counts as a
                // change, and so does null versus "".
                if (String.Equals(_ugInfo, value) == true)
                    return;
                _ugInfo = value;
                OnPropertyChanged(nameof(ug_info));
            }
        }

        public decimal ug_kosten
        {
            get => _ugKosten;
            set
            {
                // decimal.Equals compares numeric value, so assigning 1.00m over 1.0m is skipped
                // and the stored scale stays 1.0m.
                if(decimal.Equals(_ugKosten,value) == true)
                    return;
                _ugKosten = value;
                OnPropertyChanged(nameof(ug_kosten));
            }
        }

        public bool ug_kostenuzk
        {
            get => _ugKostenuzk;
            set
            {
                if (_ugKostenuzk == value)
                    return;
                _ugKostenuzk = value;
                OnPropertyChanged(nameof(ug_kostenuzk));
            }
        }

        [StringLength(15)]
        public string ug_afmeting
        {
            get => _ugAfmeting;
            set
            {
                if (String.Equals(_ugAfmeting, value) == true)
                    return;
                _ugAfmeting = value;
                OnPropertyChanged(nameof(ug_afmeting));
            }
 
        }

        [StringLength(50)]
        [Editable(false)]
        public string gd_oms
        {
            get => _gdOms;
            set
            {
                if (String.Equals(_gdOms, value) == true)
                    return;
                _gdOms = value;
                OnPropertyChanged(nameof(gd_oms));
            }
        }

        [StringLength(10)]
        [Editable(false)]
        public string gd_code
        {
            get => _gdCode;
            set
            {
                if (String.Equals(_gdCode, value) == true)
                    return;
                _gdCode = value;
                OnPropertyChanged(nameof(gd_code));
            }
        }

        [Editable(false)]
        public bool gd_multiuse
        {
            get => _gdMultiuse;
            set
            {
                if (_gdMultiuse == value)
                    return;
                _gdMultiuse = value;
                OnPropertyChanged(nameof(gd_multiuse));
            }
        }

        [StringLength(30)]
        [Editable(false)]
        public string gs_oms
        {
            get => _gsOms;
            set
            {
                if (String.Equals(_gsOms, value) == true)
                    return;
                _gsOms = value;
                OnPropertyChanged(nameof(gs_oms));
            }
        }

        /// <summary>
        /// Unlike the other description fields, gl_oms gets no value in the constructor, so it
        /// reads as null until assigned.
        /// </summary>
        [StringLength(30)]
        [Editable(false)]
        public string gl_oms
        {
            get => _glOms;
            set
            {
                if (String.Equals(_glOms, value) == true)
                    return;
                _glOms = value;
                OnPropertyChanged(nameof(gl_oms));
            }
        }
    }
}
