/*
 * Observable record with an int key and a description annotated to 30 characters. It has the same
 * shape as CertiModel's first two members but is a separate type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SoltaZa;

namespace RegelneefShared
{
   /// <summary>
    /// Certificaat, vaardigheid
    /// </summary>
    public class CertiKlantModel : ObservableObject
    {
        private int _cr_id;
        [Key]
        [Editable(false)]
        public int cr_id {
            get { return _cr_id; }
            set
            {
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

        /// <summary>
        /// cr_oms starts as empty rather than null; cr_id stays at 0 until its setter changes it.
        /// </summary>
        public CertiKlantModel()
        {
            cr_oms = "";
        }        
    }
}
