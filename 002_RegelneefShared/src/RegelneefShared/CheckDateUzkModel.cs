/*
 * Observable record keyed by cu_id, holding two int references and a date. Each setter returns on
 * an equal value; otherwise it stores the value and calls OnPropertyChanged with its name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SoltaZa;

namespace RegelneefShared
{
    /// <summary>
    /// No constructor is declared, so all ids start at 0 and cu_dat starts at DateTime.MinValue.
    /// </summary>
    public class CheckDateUzkModel : ObservableObject
    {
        private int _cu_id;
        [Key]
        [Editable(false)]
        public int cu_id {
            get { return _cu_id; }
            set
            {
                if (_cu_id == value)
                    return;
                _cu_id = value;
                OnPropertyChanged("cu_id");
            }
        }

        private int _cu_uk_id;
        
        public int cu_uk_id {
            get { return _cu_uk_id; }
            set
            {
                if (_cu_uk_id == value)
                    return;
                _cu_uk_id = value;
                OnPropertyChanged("cu_uk_id");
            }
        }

        private int _cu_ct_id;
        
        public int cu_ct_id {
            get { return _cu_ct_id; }
            set
            {
                if (_cu_ct_id == value)
                    return;
                _cu_ct_id = value;
                OnPropertyChanged("cu_ct_id");
            }
        }

        private DateTime _cu_dat;
        
        public DateTime cu_dat {
            get { return _cu_dat; }
            set
            {
                // Dates with the same ticks but a different Kind count as equal here, so such a
                // value is neither stored nor reported.
                if (DateTime.Equals(_cu_dat, value))
                    return;
                _cu_dat = value;
                OnPropertyChanged("cu_dat");
            }
        }
    }
}
