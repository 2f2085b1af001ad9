/*
 * A bindable damage record for a vehicle, holding a required date, an optional repair date, two
 * short texts, an optional uk id with a read-only name, a flag, and an integer count field. Every
 * setter compares the new value with the backing field and returns before OnPropertyChanged when
 * they are equal, so listeners see only real changes. The StringLength limits are validation
 * metadata: the setters themselves accept longer strings and leave checking to whatever reads the
 * attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared {
    public class AutoSchadeModel : ObservableObject {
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

        public DateTime as_schadeDatum {
            get => _as_schadeDatum;
            set {
                // DateTime == compares ticks only and ignores Kind, so a value that differs from
                // the stored one only in Kind is treated as unchanged and is not stored.
                if (_as_schadeDatum == value) return;
                _as_schadeDatum = value;
                OnPropertyChanged();
            }
        }
        private DateTime _as_schadeDatum;

        public DateTime? as_reparatieDatum {
            get => _as_reparatieDatum;
            set {
                // Lifted comparison: null to null is equal, while null to a date or a date to null
                // notifies.
                if (_as_reparatieDatum == value) return;
                _as_reparatieDatum = value;
                OnPropertyChanged();
            }
        }
        private DateTime? _as_reparatieDatum;

        [StringLength(30)]
        public string as_schadeAan {
            get => _as_schadeAan;
            set {
                // Ordinal and case-sensitive, so "deur" to "Deur" raises a notification. null and
                // "" are not equal, so either switch notifies.
                if (string.Equals(_as_schadeAan, value, StringComparison.Ordinal)) return;
                _as_schadeAan = value;
                OnPropertyChanged();
            }
        }
        private string _as_schadeAan = "";

        [StringLength(75)]
        public string as_schadeOms {
            get => _as_schadeOms;
            set {
                if (string.Equals(_as_schadeOms, value, StringComparison.Ordinal)) return;
                _as_schadeOms = value;
                OnPropertyChanged();
            }
        }
        private string _as_schadeOms = "";

        public int? as_uk_id {
            get => _as_uk_id;
            set {
                if (_as_uk_id == value) return;
                _as_uk_id = value;
                OnPropertyChanged();
            }
        }
        private int? _as_uk_id;

        /// <summary>
        /// Editable(false) marks the property as not editable for consumers of the metadata, but
        /// the setter still works normally.
        /// </summary>
        [StringLength(100)]
        [Editable(false)]
        public string uk_naaminit {
            get => _uk_naaminit;
            set {
                if (string.Equals(_uk_naaminit, value, StringComparison.Ordinal)) return;
                _uk_naaminit = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Has no "" initializer, so unlike the other strings it starts as null.
        /// </summary>
        private string _uk_naaminit;

        public bool as_verhaalbaar {
            get => _as_verhaalbaar;
            set {
                if (_as_verhaalbaar == value) return;
                _as_verhaalbaar = value;
                OnPropertyChanged();
            }
        }
        private bool _as_verhaalbaar;

        public int as_docs_alg {
            get => _as_docs_alg;
            set {
                // Plain int comparison, so setting 0 on a fresh instance raises nothing because
                // the field already holds 0.
                if (_as_docs_alg == value) return;
                _as_docs_alg = value;
                OnPropertyChanged();
            }
        }
        private int _as_docs_alg;
    }
}
