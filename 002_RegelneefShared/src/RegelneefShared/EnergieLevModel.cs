/*
 * Bindable record with an integer key and a name of at most 40 characters. Both setters compare
 * before they assign, so OnPropertyChanged fires only on a real change.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class EnergieLevModel : ObservableObject
    {
        public EnergieLevModel() : base()
        {
            // el_naam starts as empty text rather than null.
            el_naam = "";
        }

        private int _el_id;
        [Key, EditableAttribute(false)]
        public int el_id
        {
            get { return _el_id; }
            set
            {
                if (_el_id != value)
                {
                    _el_id = value;
                    OnPropertyChanged("el_id");
                }
            }
        }

        private string _el_naam;
        [StringLength(40)]
        public string el_naam
        {
            get { return _el_naam; }
            set
            {
                // The comparison is ordinal, so a change in letter case alone counts as a change
                // and raises a notification.
                if (!string.Equals(_el_naam, value))
                {
                    _el_naam = value;
                    OnPropertyChanged("el_naam");
                }
            }
        }


    }
}
