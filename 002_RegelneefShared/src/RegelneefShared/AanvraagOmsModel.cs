/*
 * Holds an ao_id key and an ao_oms text declared at 50 characters, each setter skipping equal
 * values and otherwise calling OnPropertyChanged with its name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SoltaZa;

namespace RegelneefShared
{
public class AanvraagOmsModel : ObservableObject
{
        [Key]
        [Editable(false)]
        public int ao_id
        {
            get => _ao_id;
            set
            {
                if (_ao_id == value)
                    return;
                _ao_id = value;
                OnPropertyChanged("ao_id");
            }
        }
        private int _ao_id;

        [StringLength(50)]
        public string ao_oms
        {
            get => _ao_oms;
            set
            {
                if (_ao_oms == value)
                    return;
                _ao_oms = value;
                OnPropertyChanged("ao_oms");
            }
        }
        private string _ao_oms;

    /// <summary>
    /// Setting ao_oms to string.Empty replaces the initial null, so it starts empty and the setter
    /// reports that change once.
    /// </summary>
    public AanvraagOmsModel()
        {
            ao_oms = string.Empty;
        }


}

}
