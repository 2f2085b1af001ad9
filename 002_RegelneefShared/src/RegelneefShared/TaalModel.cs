/*
 * Holds a key ta_id and a ta_oms text, derived from ObservableObject. Each setter returns early on
 * an equal value; otherwise it stores the value and calls OnPropertyChanged with the property's
 * name.
 */
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared {
   public class TaalModel : ObservableObject {
      public TaalModel() {
         // string properties set to nvl for sync / rest service
         ta_oms = "";
      }

      private int _ta_id;
      [Key]
      [Editable(false)]
      public int ta_id {
         get { return _ta_id; }
         set {
            if (_ta_id == value) {
               return;
            }
            _ta_id = value;
            OnPropertyChanged("ta_id");
         }
      }

      private string _ta_oms;
      [StringLength(30)]
      public string ta_oms {
         get { return _ta_oms; }
         set {
            // The constructor's "" reaches this guard while the field is still null, so it is
            // stored and OnPropertyChanged runs once. StringLength(30) is not checked here.
            if (string.Equals(_ta_oms, value)) {
               return;
            }
            _ta_oms = value;
            OnPropertyChanged("ta_oms");
         }
      }
   }
}
