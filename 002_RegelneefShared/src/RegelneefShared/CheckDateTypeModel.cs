/*
 * Observable record with an int key ct_id, a 30-character description and an int ct_ta_id. Each
 * setter calls OnPropertyChanged only after an actual change.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SoltaZa;

namespace RegelneefShared
{
    public class CheckDateTypeModel : ObservableObject
    {
        private int _ct_id;
        [Key]
        [Editable(false)]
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
        /// This ct_oms is annotated to 30 characters, while CheckDateModel.ct_oms is annotated to
        /// 35.
        /// </summary>
        [StringLength(30)]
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
        /// ct_ta_id is a plain int that defaults to 0; nothing here checks its value.
        /// </summary>
        private int _ct_ta_id;
        
        public int ct_ta_id {
            get {
                return _ct_ta_id; 
            }
            set
            {
                if (_ct_ta_id == value)
                    return;
                _ct_ta_id = value;
                OnPropertyChanged("ct_ta_id");
            }
        }

        /// <summary>
        /// The constructor does nothing, so ct_oms reads null until it is assigned.
        /// </summary>
        public CheckDateTypeModel()
        {

        }
    }
}
