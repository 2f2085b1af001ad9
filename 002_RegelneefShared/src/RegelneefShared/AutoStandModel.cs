/*
 * A bindable reading record for a vehicle, holding a key, a vehicle id, an integer stand, decimal
 * litres and amount, and a date. Every setter returns early when the value is equal, so
 * OnPropertyChanged fires only on real changes. Decimal and DateTime equality decide what counts
 * as equal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared {
    public class AutoStandModel : ObservableObject {
        [Key]
        [Editable(false)]
        public int as_id {
            get => _as_id;
            set {
                if (_as_id == value) return;
                _as_id = value;
                OnPropertyChanged();
            }
        }
        private int _as_id;

        public int as_au_id {
            get => _as_au_id;
            set {
                if (_as_au_id == value) return;
                _as_au_id = value;
                OnPropertyChanged();
            }
        }
        private int _as_au_id;

        public int as_stand {
            get => _as_stand;
            set {
                if (_as_stand == value) return;
                _as_stand = value;
                OnPropertyChanged();
            }
        }
        private int _as_stand;

        public decimal as_liters {
            get => _as_liters;
            set {
                // Decimal equality ignores scale: 1.0m == 1.00m, so setting 1.00m over 1.0m
                // neither notifies nor replaces the stored 1.0m.
                if (_as_liters == value) return;
                _as_liters = value;
                OnPropertyChanged();
            }
        }
        private decimal _as_liters;

        public decimal as_bedrag {
            get => _as_bedrag;
            set {
                if (_as_bedrag == value) return;
                _as_bedrag = value;
                OnPropertyChanged();
            }
        }
        private decimal _as_bedrag;

        public DateTime as_datum {
            get => _as_datum;
            set {
                // Ticks are compared while Kind is ignored, so a value that differs only in Kind
                // is kept out.
                if (_as_datum == value) return;
                _as_datum = value;
                OnPropertyChanged();
            }
        }
        private DateTime _as_datum;
    }
}
