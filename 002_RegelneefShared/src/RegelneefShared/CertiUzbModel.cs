/*
 * Observable record with an int key, a 30-character description and a 15-character code, laid out
 * like CertiModel's first three members but without its flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SoltaZa;

namespace RegelneefShared
{
    public class CertiUzbModel : ObservableObject
    {
        private int _cr_id;
        [Key]
        [Editable(false)]
        public int cr_id {
            get { return _cr_id; }
            set
            {
                // Returning on an equal id keeps a repeated assignment from calling
                // OnPropertyChanged.
                if (_cr_id == value)
                    return;
                _cr_id = value;
                OnPropertyChanged("cr_id");
            }
        }
        
        private string _cr_oms;
        [StringLength(30)]
        public string cr_oms {
            get { return _cr_oms; }
            set
            {
                if (String.Equals(_cr_oms, value, StringComparison.Ordinal))
                    return;
                _cr_oms = value;
                OnPropertyChanged("cr_oms");
            }
        }

        private string _cr_code;
        [StringLength(15)]
        public string cr_code 
        { 
            get
            {
                return _cr_code;
            }
            set
            {
                if (String.Equals(_cr_code, value, StringComparison.Ordinal))
                    return;
                _cr_code = value;
                OnPropertyChanged("cr_code");
            }
        }

        /// <summary>
        /// Sets both strings to empty, so a fresh instance returns "" rather than null from cr_oms
        /// and cr_code; cr_id keeps its default of 0.
        /// </summary>
        public CertiUzbModel()
        {
            cr_oms = "";
            cr_code = "";
        }
    }
}
