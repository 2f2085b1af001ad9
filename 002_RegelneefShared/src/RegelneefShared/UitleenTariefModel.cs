/*
 * Holds one tariff record: an integer key, a second integer reference, a description limited to 50
 * characters, a decimal amount and a boolean flag. Every setter compares the new value with its
 * backing field and calls OnPropertyChanged with the property name only when they differ, so
 * assigning an unchanged value raises no notification.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class UitleenTariefModel : ObservableObject
    {
        public UitleenTariefModel()
        {
            // An empty string default keeps the description non-null on a freshly built instance,
            // and ToKlantTarieven still guards against null.
            ut_tariefoms = "";
        }


        int _ut_id;
        /// <summary>
        /// Data annotations mark this as the key and not editable, but the setter itself still
        /// accepts any value.
        /// </summary>
        [Key()]
        [Editable(false)]
        public int ut_id
        {
            get => _ut_id;
            set
            {
                if (_ut_id != value)
                {
                    _ut_id = value;
                    OnPropertyChanged("ut_id");
                }

            }
        }


        int _ut_ui_id;
        public int ut_ui_id{
            get => _ut_ui_id;
            set
            {
                if (_ut_ui_id != value)
                {
                    _ut_ui_id = value;
                    OnPropertyChanged("ut_ui_id");
                }

            }
        }

        string _ut_tariefoms;
        [StringLength(50)]
        public string ut_tariefoms
        {
            get => _ut_tariefoms;
            set
            {
                if (_ut_tariefoms != value)
                {
                    _ut_tariefoms = value;
                    OnPropertyChanged("ut_tariefoms");
                }

            }
        }

        decimal _ut_tarief;
        public decimal ut_tarief
        {
            get => _ut_tarief;
            set
            {
                if (_ut_tarief != value)
                {
                    _ut_tarief = value;
                    OnPropertyChanged("ut_tarief");
                }

            }
        }

        bool _ut_slapend;
        public bool ut_slapend { get => _ut_slapend; set { if (_ut_slapend != value) { _ut_slapend = value; OnPropertyChanged("ut_slapend"); } } }
    }



}
