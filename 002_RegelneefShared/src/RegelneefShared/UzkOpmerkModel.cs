/*
 * A bindable record on ObservableObject whose setters return early when the new value equals the
 * stored one; otherwise they store it and call OnPropertyChanged with the property's name. The
 * constructor turns both strings from null into "", so they read as empty until null is assigned
 * explicitly.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;


namespace RegelneefShared
{
    public class UzkOpmerkModel : ObservableObject
    {
        private int _uo_id;
        /// <summary>
        /// Unlike _uo_us_id, this id is a plain int, so an instance whose id was never set carries
        /// 0 rather than null.
        /// </summary>
        private int _uo_uk_id;
        /// <summary>
        /// This date is nullable. DateTime equality compares ticks only, so assigning the same tick
        /// count with a different DateTimeKind does not count as a change.
        /// </summary>
        private DateTime? _uo_datum;
        private string _uo_opm;
        private int? _uo_us_id;
        private string _us_naam;

        public UzkOpmerkModel()
        {
            uo_opm = "";
            us_naam = "";
        }

        [Key]
        [Editable(false)]
        public int uo_id
        {
            get {
                return _uo_id;
            }
            set {
                if (_uo_id == value)
                    return;

                _uo_id = value;
                OnPropertyChanged(nameof(uo_id));
            }
        }

        public int uo_uk_id
        {
            get {
                return _uo_uk_id;
            }
            set {
                if (_uo_uk_id == value)
                    return;

                _uo_uk_id = value;
                OnPropertyChanged(nameof(uo_uk_id));
            }
        }

        public DateTime? uo_datum
        {
            get {
                return _uo_datum;
            }
            set {
                if (_uo_datum == value)
                    return;

                _uo_datum = value;
                OnPropertyChanged(nameof(uo_datum));
            }
        }

        /// <summary>
        /// The 5000-character limit comes from the annotation only. The setter stores any length
        /// and compares ordinally, so a text that differs only in case still notifies.
        /// </summary>
        [StringLength(5000)]
        public string uo_opm
        {
            get {
                return _uo_opm;
            }
            set {
                if (string.Equals(_uo_opm, value, System.StringComparison.Ordinal))
                    return;

                _uo_opm = value;
                OnPropertyChanged(nameof(uo_opm));
            }
        }

        public int? uo_us_id
        {
            get {
                return _uo_us_id;
            }
            set {
                if (_uo_us_id == value)
                    return;

                _uo_us_id = value;
                OnPropertyChanged(nameof(uo_us_id));
            }
        }

        /// <summary>
        /// Editable(false) and the 40-character limit describe the value to consumers; the setter
        /// enforces neither of them.
        /// </summary>
        [StringLength(40)]
        [Editable(false)]
        public string us_naam
        {
            get {
                return _us_naam;
            }
            set {
                if (string.Equals(_us_naam, value, System.StringComparison.Ordinal))
                    return;

                _us_naam = value;
                OnPropertyChanged(nameof(us_naam));
            }
        }
    }
}
