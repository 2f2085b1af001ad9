/*
 * Observable record linking an int ref_id, a date and an int ct_id, plus a 35-character ct_oms
 * marked Editable(false). Each setter stores only a changed value and then calls OnPropertyChanged
 * with the property's name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SoltaZa;

namespace RegelneefShared
{
    public class CheckDateModel : ObservableObject
    {
        private int _id;
        [Key]
        [Editable(false)]
        public int id {
            get { return _id; }
            set
            {
                if (_id == value)
                    return;
                _id = value;
                OnPropertyChanged("id");
            }
        }

        private int _ref_id;
        
        public int ref_id {
            get { return _ref_id; }
            set
            {
                if (_ref_id == value)
                    return;
                _ref_id = value;
                OnPropertyChanged("ref_id");
            }
        }

        /// <summary>
        /// Non-nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _dat;
        
        public DateTime dat {
            get { return _dat; }
            set
            {
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind is ignored and the stored Kind remains.
                if (DateTime.Equals(_dat, value))
                    return;
                _dat = value;
                OnPropertyChanged("dat");
            }
        }

        private int _ct_id;
        
        public int ct_id {
            get {
                return _ct_id; 
            }
            set
            {
                if (_ct_id == value)
                    return;
                _ct_id = value;
                OnPropertyChanged("ct_id");
            }
        }

        private string _ct_oms;
        /// <summary>
        /// Editable(false) is metadata only; the public setter still writes ct_oms.
        /// </summary>
        [Editable(false)]
        [StringLength(35)]
        public string ct_oms {
            get { return _ct_oms; }
            set
            {
                if (String.Equals(_ct_oms, value, StringComparison.Ordinal))
                    return;
                _ct_oms = value;
                OnPropertyChanged("ct_oms");
            }
        }

        /// <summary>
        /// Unlike most models here, this empty constructor leaves ct_oms null.
        /// </summary>
        public CheckDateModel()
        {

        }
    }
}
