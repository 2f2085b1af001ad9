/*
 * Observable record with an int key and a 40-character description. Its setters skip equal values
 * and otherwise call OnPropertyChanged with the property's name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class CommStatusModel : SoltaZa.ObservableObject
    {
        private int _cs_id;
        [Key]
        [Editable(false)]
        public int cs_id {
            get { return _cs_id; }
            set
            {
                if (_cs_id == value)
                    return;
                _cs_id = value;
                OnPropertyChanged("cs_id");
            }
        }

        private string _cs_oms;
        [StringLength(40)]
        public string cs_oms {
            get { return _cs_oms; }
            set
            {
                if (String.Equals(_cs_oms, value, StringComparison.Ordinal))
                    return;
                _cs_oms = value;
                OnPropertyChanged("cs_oms");
            }
        }

        /// <summary>
        /// cs_oms starts empty instead of null, and this assignment also calls OnPropertyChanged
        /// once during construction.
        /// </summary>
        public CommStatusModel()
        {
            cs_oms = "";
        }
    }
}
