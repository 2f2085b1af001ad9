/*
 * Bindable record with an integer key, a description capped at 30 characters and a slapend flag.
 * Each setter compares the new value with the stored one and raises OnPropertyChanged from the
 * ObservableObject base only when they differ, so repeated assignments of the same value stay
 * silent.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class DossierLocModel : ObservableObject
    {
        public DossierLocModel() : base()
        {
            // Starts dl_oms as an empty string instead of null, so bound views read text from the
            // first moment.
            dl_oms = "";
        }

        private int _dl_id;
        /// <summary>
        /// Key marks dl_id as the record's identity, and Editable(false) tells data-annotation
        /// consumers not to offer it for editing.
        /// </summary>
        [Key, EditableAttribute(false)]
        public int dl_id
        {
            get { return _dl_id; }
            set
            {
                if (_dl_id != value)
                {
                    _dl_id = value;
                    OnPropertyChanged("dl_id");
                }
            }
        }

        private string _dl_oms;
        [StringLength(30)]
        public string dl_oms
        {
            get { return _dl_oms; }
            set
            {
                // string.Equals accepts null on either side, so assigning null over null raises no
                // notification, while null to empty text does.
                if (!string.Equals(_dl_oms, value))
                {
                    _dl_oms = value;
                    OnPropertyChanged("dl_oms");
                }
            }
        }


        private bool _dl_slapend;
        public bool dl_slapend
        {
            get { return _dl_slapend; }
            set
            {
                if (_dl_slapend != value)
                {
                    _dl_slapend = value;
                    OnPropertyChanged("dl_slapend");
                }
            }
        }



    }
}
