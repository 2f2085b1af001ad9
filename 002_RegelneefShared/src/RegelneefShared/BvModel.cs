/*
 * Observable record keyed by an int id, with a one-character code, a 30-character description and
 * a decimal. Each setter returns early on an equal value; otherwise it stores the value and calls
 * OnPropertyChanged with the property's own name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SoltaZa;

namespace RegelneefShared
{
    /// <summary>
    /// Berekeningsvariant
    /// </summary>
    public class BvModel : ObservableObject
    {
        private int _bv_id;
        /// <summary>
        /// Key and Editable(false) are metadata for whatever reads DataAnnotations; the public
        /// setter still accepts any value.
        /// </summary>
        [Key]
        [Editable(false)]
        public int bv_id 
        { 
            get
            {
                return _bv_id;
            }
            set
            {
                if (_bv_id == value)
                    return;
                _bv_id = value;
                OnPropertyChanged("bv_id");
            }
        }

        private string  _bv_code;
        /// <summary>
        /// StringLength(1) is not enforced here: a longer code is stored as given and fails only
        /// where these annotations are validated.
        /// </summary>
        [StringLength(1)]
        public string bv_code
        {
            get
            {
                return _bv_code;
            }
            set
            {
                if (String.Equals(_bv_code, value, StringComparison.Ordinal))
                    return;
                _bv_code = value;
                OnPropertyChanged("bv_code");
            }
        }

        private string  _bv_oms;
        [StringLength(30)]
        public string bv_oms
        {
            get
            {
                return _bv_oms;
            }
            set
            {
                if (String.Equals(_bv_oms, value, StringComparison.Ordinal))
                    return;
                _bv_oms = value;
                OnPropertyChanged("bv_oms");
            }
        }

        private decimal _bv_wachtdagcomp;
        
        public decimal bv_wachtdagcomp
        {
            get { return _bv_wachtdagcomp; }
            set
            {
                // decimal.Equals compares numerically, so setting 1.00 while 1.0 is stored returns
                // early, keeps 1.0 and calls nothing.
                if (decimal.Equals(_bv_wachtdagcomp, value))
                    return;
                _bv_wachtdagcomp = value;
                OnPropertyChanged("bv_wachtdagcomp");
            }
        }

        /// <summary>
        /// Only the two strings are initialised; bv_id and bv_wachtdagcomp stay at 0.
        /// </summary>
        public BvModel()
        {
            bv_code = "";
            bv_oms = "";
        }
    }
}
