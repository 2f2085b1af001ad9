/*
 * Holds a pay-component period record as an observable object with an id, a one-character code and
 * a description. Each setter calls OnPropertyChanged only when the new value differs from the
 * stored one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared
{
    public class LoonCompPerModel : ObservableObject
    {
        /// <summary>
        /// Assigning "" over the initial nulls counts as a change, so construction already calls
        /// OnPropertyChanged for lp_code and lp_oms.
        /// </summary>
        public LoonCompPerModel()
        {
            lp_code = "";
            lp_oms = "";
        }

        [Editable(false), Key()]
        public int lp_id
        {
            get => _lp_id;
            set
            {
                if (_lp_id == value)
                    return;
                _lp_id = value;
                OnPropertyChanged("lp_id");
            }
        }
        private int _lp_id;

        /// <summary>
        /// StringLength(1) is only metadata for validators, so the setter still stores longer
        /// strings.
        /// </summary>
        [StringLength(1)]
        public string lp_code
        {
            get => _lp_code;
            set
            {
                if (string.Equals(_lp_code, value))
                    return;
                _lp_code = value;
                OnPropertyChanged("lp_code");
            }
        }
        private string _lp_code;

        [StringLength(20)]
        public string lp_oms
        {
            get => _lp_oms;
            set
            {
                if (string.Equals(_lp_oms, value))
                    return;
                _lp_oms = value;
                OnPropertyChanged("lp_oms");
            }
        }
        private string _lp_oms;
    }
}
