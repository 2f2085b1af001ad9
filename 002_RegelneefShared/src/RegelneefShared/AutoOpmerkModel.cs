/*
 * A bindable remark record with a key, an optional date, text of up to 5000 characters, and two
 * optional integer ids. It also carries a read-only name string. Every setter skips
 * OnPropertyChanged when the new value equals the stored one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;


namespace RegelneefShared {
    public class AutoOpmerkModel : ObservableObject {
        [Key]
        [Editable(false)]
        public int ao_id {
            get => _ao_id;
            set {
                if (_ao_id == value) return;
                _ao_id = value;
                OnPropertyChanged();
            }
        }
        private int _ao_id;

        public DateTime? ao_datum {
            get => _ao_datum;
            set {
                // Lifted == on DateTime? is true when both sides are null, so null to null raises
                // nothing, while null to a date raises a notification.
                if (_ao_datum == value) return;
                _ao_datum = value;
                OnPropertyChanged();
            }
        }
        private DateTime? _ao_datum;

        [StringLength(5000)]
        public string ao_opm {
            get => _ao_opm;
            set {
                // Ordinal comparison is case-sensitive, so changing only "a" to "A" still counts
                // as a change.
                if (string.Equals(_ao_opm, value, StringComparison.Ordinal)) return;
                _ao_opm = value;
                OnPropertyChanged();
            }
        }
        private string _ao_opm = "";

        public int? ao_us_id {
            get => _ao_us_id;
            set {
                if (_ao_us_id == value) return;
                _ao_us_id = value;
                OnPropertyChanged();
            }
        }
        private int? _ao_us_id;

        /// <summary>
        /// Editable(false) and StringLength are metadata only; this setter stores any value and
        /// notifies like the others.
        /// </summary>
        [StringLength(40)]
        [Editable(false)]
        public string us_naam {
            get => _us_naam;
            set {
                if (string.Equals(_us_naam, value, StringComparison.Ordinal)) return;
                _us_naam = value;
                OnPropertyChanged();
            }
        }
        private string _us_naam = "";

        /// <summary>
        /// Stays null until set, unlike the string fields, which start as "".
        /// </summary>
        public int? ao_au_id {
            get => _ao_au_id;
            set {
                if (_ao_au_id == value) return;
                _ao_au_id = value;
                OnPropertyChanged();
            }
        }
        private int? _ao_au_id;
    }
}
