/*
 * Bindable row with an int key fg_id and a description fg_oms limited to 35 characters by
 * attribute. Each setter ignores an equal value and otherwise stores it and calls
 * OnPropertyChanged with the property name.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public partial class FunctieGroepModel : ObservableObject
    {
        int _fg_id;
        string _fg_oms;

        public FunctieGroepModel()
        {
            // Going through the setter turns the initial null into an empty string and calls
            // OnPropertyChanged once.
            fg_oms = "";
        }

        [Key]
        [Editable(false)]
        public int fg_id
        {
            get 
            {
                return _fg_id; 
            }
            set 
            {
                if (_fg_id == value)
                    return;        

                _fg_id = value; 
                OnPropertyChanged("fg_id");
            }
        }

        [StringLength(35)]
        public string fg_oms
        {
            get
            {
                return _fg_oms;
            }
            set
            {
                if (_fg_oms == value)
                    return;             

                _fg_oms = value;
                OnPropertyChanged("fg_oms");                
            }
        }

    }
}
