/*
 * Holds an os_id key and an os_oms text declared at 25 characters, with setters that skip equal
 * values and otherwise call OnPropertyChanged. The constructor starts os_oms as an empty string
 * rather than null, which calls OnPropertyChanged once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SoltaZa;

namespace RegelneefShared
{
    public class AanvraagOpmerkSoortModel : ObservableObject
{
        [Key]
        [Editable(false)]
        public int os_id
        {
            get => _os_id;
            set
            {
                if (_os_id == value)
                    return;
                _os_id = value;
                OnPropertyChanged("os_id");
            }
        }
        private int _os_id;

         [StringLength(25)]
        public string os_oms
        {
            get => _os_oms;
            set
            {
                if (_os_oms == value)
                    return;
                _os_oms = value;
                OnPropertyChanged("os_oms");
            }
        }
        private string _os_oms;


       public AanvraagOpmerkSoortModel()
        {
            os_oms = "";
        }
}

}
