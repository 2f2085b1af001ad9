/*
 * Bindable record for one layout group: its id, the base layout it belongs to and its name. Each
 * setter stores the value and raises a change notice only when the new value differs from the
 * current one, so repeated assignments stay silent.
 */
using System.ComponentModel.DataAnnotations;

namespace SoltaZa
{
    public class LayoutGroepModel: ObservableObject
    {
        int _lg_id;
        [Key, Editable(false)]
        public int lg_id
        {
            get { return _lg_id; }
            set
            {
                if (_lg_id == value) { return; }
                _lg_id = value;
                OnPropertyChanged("lg_id");
            }
        }
        int _lg_bl_id;
        public int lg_bl_id
        {
            get { return _lg_bl_id; }
            set
            {
                if (_lg_bl_id == value) { return; }
                _lg_bl_id= value;
                OnPropertyChanged("lg_bl_id");
            }
        }

        string _lg_naam;
        [StringLength(50)]
        public string lg_naam
        {
            get { return _lg_naam; }
            set
            {
                if (object.Equals(_lg_naam, value)) { return; }
                _lg_naam = value;
                OnPropertyChanged("lg_naam");
            }
        }

        public LayoutGroepModel()
        {
            // Sets the name to empty instead of null. Because the field starts as null, this
            // assignment differs and raises a notice for lg_naam.
            lg_naam = "";
        }
    }
}
