/*
 * Observable record with an int key and a description annotated to 25 characters. Each setter
 * returns early on an equal value; otherwise it stores the value and calls OnPropertyChanged.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SoltaZa;

namespace RegelneefShared
{
    public class ContactSoortModel : ObservableObject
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
        [StringLength(25)]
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
        /// A new instance reads an empty cs_oms instead of null, and this assignment calls
        /// OnPropertyChanged once.
        /// </summary>
        public ContactSoortModel()
        {
            cs_oms = "";
        }
    }
}
