/*
 * Bindable record for one layout type: an id and a description of up to 20 characters. The setters
 * raise a change notice only when the value actually changes.
 */
using System.ComponentModel.DataAnnotations;

namespace SoltaZa
{
    public class LayoutTypeModel : ObservableObject
    {
        int _lt_id;
        [Key, Editable(false)]
        public int lt_id
        {
            get { return _lt_id; }
            set
            {
                if (_lt_id == value) { return; }
                _lt_id = value;
                OnPropertyChanged("lt_id");
            }
        }

        string _lt_oms;
        [StringLength(20)]
        public string lt_oms
        {
            get { return _lt_oms; }
            set
            {
                if (object.Equals(_lt_oms, value)) { return; }
                _lt_oms = value;
                OnPropertyChanged("lt_oms");
            }
        }

        public LayoutTypeModel()
        {
            // Sets the description to empty instead of null, which raises a notice because the
            // field starts as null.
            lt_oms = "";
        }
    }
}
