/*
 * Bindable group record: eg_id is the key and eg_oms holds text of at most 40 characters. Each
 * setter notifies only when the value really changes.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class EvalTypeGroepModel : ObservableObject
    {
        public EvalTypeGroepModel() : base()
        {
            // Empty text instead of null for eg_oms gives bindings and the setter comparison a
            // known start value.
            eg_oms = "";
        }

        private int _eg_id;
        [Key, EditableAttribute(false)]
        public int eg_id
        {
            get { return _eg_id; }
            set
            {
                if (_eg_id != value)
                {
                    _eg_id = value;
                    OnPropertyChanged("eg_id");
                }
            }
        }

        private string _eg_oms;
        [StringLength(40)]
        public string eg_oms
        {
            get { return _eg_oms; }
            set
            {
                // Uses string.Equals so that null on either side is compared without an exception.
                if (!string.Equals(_eg_oms, value))
                {
                    _eg_oms = value;
                    OnPropertyChanged("eg_oms");
                }
            }
        }


    }
}
