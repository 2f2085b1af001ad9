/*
 * Holds one group record with an integer key and a description limited to 30 characters, and
 * raises OnPropertyChanged only when a setter receives a value different from the stored one.
 */
using SoltaZa;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared
{
    public class UitleenGroepModel : ObservableObject
    {
        public UitleenGroepModel()
        {
            // Starts the description as an empty string instead of null, so a new instance never
            // reports a null description.
            ug_oms = "";
        }

        int _ug_id;
        [Key()]
        [Editable(false)]
        public int ug_id { get => _ug_id;
            set
            {
                if (_ug_id != value){
                    _ug_id = value;
                    OnPropertyChanged("ug_id");
                }
                
            }
        }


        string _ug_oms;
        [StringLength(30)]
        public string ug_oms { get => _ug_oms; set { if(_ug_oms != value)
                {
                    _ug_oms = value;
                    OnPropertyChanged("ug_oms");
                    }
            }
        }
    }
}
