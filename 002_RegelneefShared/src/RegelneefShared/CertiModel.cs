/*
 * Observable record with an int key, a 30-character description, a 15-character code and three
 * bool flags. Each setter skips equal values; otherwise it stores the value and calls
 * OnPropertyChanged with the property's name.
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
    public class CertiModel : ObservableObject
    {
        private int _cr_id;
        [Key]
        [Editable(false)]
        public int cr_id {
            get { return _cr_id; }
            set
            {
                // An equal int returns before assignment, so setting the current id again calls
                // nothing.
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
        /// <summary>
        /// The 15-character limit is annotation metadata only; this setter stores longer codes
        /// unchanged.
        /// </summary>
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
        /// cr_nr_active and cr_geldigtot_active are plain flags with no link to other fields in
        /// this type; their effect lies in the code that reads them.
        /// </summary>
        private bool _cr_nr_active;
        
        public bool cr_nr_active
        {
            get { return _cr_nr_active; }
            set
            {
                if (_cr_nr_active == value)
                    return;
                _cr_nr_active = value;
                OnPropertyChanged("cr_nr_active");
            }
        }

        private bool _cr_geldigtot_active;
        
        public bool cr_geldigtot_active
        {
            get { return _cr_geldigtot_active; }
            set
            {
                if (_cr_geldigtot_active == value)
                    return;
                _cr_geldigtot_active = value;
                OnPropertyChanged("cr_geldigtot_active");
            }
        }

        /// <summary>
        /// cr_slapend stays false until set, because the constructor does not touch it.
        /// </summary>
        private bool _cr_slapend;
        
        public bool cr_slapend
        {
            get { return _cr_slapend; }
            set
            {
                if (_cr_slapend == value)
                    return;
                _cr_slapend = value;
                OnPropertyChanged("cr_slapend");
            }
        }
        /// <summary>
        /// Both strings move from null to empty, each calling OnPropertyChanged once during
        /// construction; the three flags stay false.
        /// </summary>
        public CertiModel()
        {
            cr_oms = "";
            cr_code = "";
        }
    }
}
