/*
 * A bindable record pairing an integer key with a description of at most 50 characters. Each
 * setter returns early on an equal value, so OnPropertyChanged runs only when a value actually
 * changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared {
    public class AutoKostenSoortModel : ObservableObject {
        [Key]
        [Editable(false)]
        public int ks_id {
            get => _ks_id;
            set {
                if (_ks_id == value) return;
                _ks_id = value;
                OnPropertyChanged();
            }
        }
        private int _ks_id;

        [StringLength(50)]
        public string ks_oms {
            get => _ks_oms;
            set {
                if (string.Equals(_ks_oms, value, StringComparison.Ordinal)) return;
                _ks_oms = value;
                OnPropertyChanged();
            }
        }
        private string _ks_oms = "";
    }
}
