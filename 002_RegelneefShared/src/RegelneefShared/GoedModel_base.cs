/*
 * Bindable editing model for one goed. Every property is backed by a private field, and its setter
 * returns early when the new value equals the stored one; otherwise it stores the value and calls
 * OnPropertyChanged with the property name as a string. Key, Editable and StringLength attributes
 * from DataAnnotations mark the id, the read-only gs_ and gl_ display fields and the maximum text
 * lengths for any consumer that reads them. gd_gs_id is a plain int, while gd_gl_id may be null.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public partial class GoedModel : ObservableObject
    {
        /// <summary>
        /// Backing fields for the properties below; writing them directly skips OnPropertyChanged.
        /// </summary>
        int _gd_id;
        string _gd_oms;
        int _gd_gs_id;
        int? _gd_gl_id;
        string _gd_code;
        bool _gd_multiuse;        
        bool _gd_slapend;
        bool _gd_inplanlijsten;
        decimal _gd_kosten;
        bool _gd_kostenuzk;
        string _gd_map;
        string _gd_certnr;
        DateTime? _gd_geldigtot;
        string _gs_oms;
        string _gl_oms;
        bool? _gs_slapend;
        int _gd_fo_id;

        /// <summary>
        /// The five text properties set here start as empty strings instead of null, and the setter
        /// calls OnPropertyChanged once for each. gl_oms is not set and stays null.
        /// </summary>
        public GoedModel()
        {
            gd_oms = "";
            gd_code = "";
            gd_map = "";
            gs_oms = "";
            gd_certnr = "";
        }

        /// <summary>
        /// Key marks gd_id as the identifier, and Editable(false) marks it read-only for
        /// attribute-aware consumers, though the setter stays public and still notifies.
        /// </summary>
        [Key]
        [Editable(false)]
        public int gd_id
        {
            get
            {
                return _gd_id;
            }
            set
            {
                if (_gd_id == value)
                    return;

                _gd_id = value;
                // The string passed must match the property name exactly; renaming the property
                // without this literal would report a name that no longer exists.
                OnPropertyChanged("gd_id");
            }
        }
        [StringLength(50)]
        public string gd_oms
        {
            get
            {
                return _gd_oms;
            }
            set
            {
                // String == compares contents, so assigning equal text is ignored, but null and an
                // empty string count as different and do notify.
                if (_gd_oms == value)
                    return;

                _gd_oms = value;
                OnPropertyChanged("gd_oms");
            }
        }
        public int gd_gs_id
        {
            get
            {
                return _gd_gs_id;
            }
            set
            {
                if (_gd_gs_id == value)
                    return;

                _gd_gs_id = value;
                OnPropertyChanged("gd_gs_id");
            }
        }

        /// <summary>
        /// Nullable, unlike gd_gs_id, so this link may be absent.
        /// </summary>
        public int? gd_gl_id
        {
            get
            {
                return _gd_gl_id;
            }
            set
            {
                // This is a lifted comparison on int?: null equals null, so clearing an already
                // null value does not notify, while changing null to 0 does.
                if (_gd_gl_id == value)
                    return;

                _gd_gl_id = value;
                OnPropertyChanged("gd_gl_id");
            }
        }

        [StringLength(20)]
        public string gd_code
        {
            get
            {
                return _gd_code;
            }
            set
            {
                if (_gd_code == value)
                    return;

                _gd_code = value;
                OnPropertyChanged("gd_code");
            }
        }

        public bool gd_multiuse
        {
            get
            {
                return _gd_multiuse;
            }
            set
            {
                if (_gd_multiuse == value)
                    return;

                _gd_multiuse = value;
                OnPropertyChanged("gd_multiuse");
            }
        }

        public bool gd_slapend
        {
            get
            {
                return _gd_slapend;
            }
            set
            {
                if (_gd_slapend == value)
                    return;

                _gd_slapend = value;
                OnPropertyChanged("gd_slapend");
            }
        }

        public bool gd_inplanlijsten
        {
            get
            {
                return _gd_inplanlijsten;
            }
            set
            {
                if (_gd_inplanlijsten == value)
                    return;

                _gd_inplanlijsten = value;
                OnPropertyChanged("gd_inplanlijsten");
            }
        }

        public decimal gd_kosten
        {
            get
            {
                return _gd_kosten;
            }
            set
            {
                // Decimal == compares value, not scale: setting 1.00 when 1.0 is stored returns
                // early and keeps 1.0.
                if (_gd_kosten == value)
                    return;

                _gd_kosten = value;
                OnPropertyChanged("gd_kosten");
            }
        }

        public bool gd_kostenuzk
        {
            get
            {
                return _gd_kostenuzk;
            }
            set
            {
                if (_gd_kostenuzk == value)
                    return;

                _gd_kostenuzk = value;
                OnPropertyChanged("gd_kostenuzk");
            }
        }

        [StringLength(50)]
        public string gd_map
        {
            get
            {
                return _gd_map;
            }
            set
            {
                if (_gd_map == value)
                    return;

                _gd_map = value;
                OnPropertyChanged("gd_map");
            }
        }

        [StringLength(20)]
        public string gd_certnr
        {
            get
            {
                return _gd_certnr;
            }
            set
            {
                if (_gd_certnr == value)
                    return;

                _gd_certnr = value;
                OnPropertyChanged("gd_certnr");
            }
        }

        public DateTime? gd_geldigtot
        {
            get
            {
                return _gd_geldigtot;
            }
            set
            {
                // As with int?, two nulls compare equal, and two dates compare by ticks without
                // regard to Kind.
                if (_gd_geldigtot == value)
                    return;

                _gd_geldigtot = value;
                OnPropertyChanged("gd_geldigtot");
            }
        }

        /// <summary>
        /// gs_oms, gl_oms and gs_slapend carry the prefixes of GoedSoortModel and GoedLocModel
        /// fields and are marked Editable(false), yet keep public notifying setters.
        /// </summary>
        [StringLength(30)]
        [Editable(false)]
        public string gs_oms
        {
            get
            {
                return _gs_oms;
            }
            set
            {
                if (_gs_oms == value)
                    return;

                _gs_oms = value;
                OnPropertyChanged("gs_oms");
            }
        }
        [StringLength(30)]
        [Editable(false)]
        public string gl_oms
        {
            get
            {
                return _gl_oms;
            }
            set
            {
                if (_gl_oms == value)
                    return;

                _gl_oms = value;
                OnPropertyChanged("gl_oms");
            }
        }

        /// <summary>
        /// This is bool? here, while GoedSoortModel.gs_slapend is a plain bool, so null stands
        /// apart from false in the equality check.
        /// </summary>
        [Editable(false)]
        public bool? gs_slapend
        {
            get
            {
                return _gs_slapend;
            }
            set
            {
                if (_gs_slapend == value)
                    return;

                _gs_slapend = value;
                OnPropertyChanged("gs_slapend");
            }
        }

        /// <summary>
        /// gd_fo_id has no attributes and is not set in the constructor, so it starts at 0.
        /// </summary>
        public int gd_fo_id
        {
            get
            {
                return _gd_fo_id;
            }
            set
            {
                if (_gd_fo_id == value)
                    return;

                _gd_fo_id = value;
                OnPropertyChanged("gd_fo_id");
            }
        }
    }
}
