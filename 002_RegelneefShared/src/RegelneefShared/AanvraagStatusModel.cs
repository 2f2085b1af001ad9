/*
 * Holds an as_id key, an as_oms text declared at 30 characters, an as_actief flag and an
 * as_forecolor number. Each has a setter that skips equal values and otherwise calls
 * OnPropertyChanged with its name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using SoltaZa;

namespace RegelneefShared
{
public class AanvraagStatusModel : ObservableObject
    {
        [Key]
        [Editable(false)]
        public int as_id
        {
            get => _as_id;
            set
            {
                if (_as_id == value)
                    return;
                _as_id = value;
                OnPropertyChanged("as_id");
            }
        }
        private int _as_id;

        [StringLength(30)]
        public string as_oms
        {
            get => _as_oms;
            set
            {
                if (_as_oms == value)
                    return;
                _as_oms = value;
                OnPropertyChanged("as_oms");
            }
        }
        private string _as_oms;

         /// <summary>
         /// as_actief starts false, since the constructor does not set it.
         /// </summary>
         public bool as_actief
        {
            get => _as_actief;
            set
            {
                if (_as_actief == value)
                    return;
                _as_actief = value;
                OnPropertyChanged("as_actief");
            }
        }
        private bool _as_actief;

         /// <summary>
         /// as_forecolor is an unchecked int starting at 0, the same type as as_forecolor in
         /// AanvraagModel.
         /// </summary>
         public int as_forecolor
        {
            get => _as_forecolor;
            set
            {
                if (_as_forecolor == value)
                    return;
                _as_forecolor = value;
                OnPropertyChanged("as_forecolor");
            }
        }
        private int _as_forecolor;

        /// <summary>
        /// Only as_oms is initialised, to an empty string.
        /// </summary>
        public AanvraagStatusModel()
        {
            as_oms = "";
       }
}

}
