/*
 * Holds a uc_ui_id, a uc_cr_id, an optional uc_geldigtot date and a cr_oms text, derived from
 * ObservableObject. Each setter returns early when the value is unchanged; otherwise it stores the
 * value and calls OnPropertyChanged with its own name.
 */
using SoltaZa;
using System;
using System.ComponentModel.DataAnnotations;

namespace RegelneefShared {
   public class UitleenCertiUzbModel : ObservableObject {
      /// <summary>
      /// Only cr_oms is seeded here; going from null to "" calls OnPropertyChanged once. The ints
      /// stay 0 and uc_geldigtot stays null.
      /// </summary>
      public UitleenCertiUzbModel() {
         // string properties set to nvl for sync / rest service
         cr_oms = "";
      }

      private int _uc_id;
      [Key]
      [Editable(false)]
      public int uc_id {
         get { return _uc_id; }
         set {
            if (_uc_id == value) {
               return;
            }
            _uc_id = value;
            OnPropertyChanged("uc_id");
         }
      }

      private int _uc_ui_id;
      public int uc_ui_id {
         get { return _uc_ui_id; }
         set {
            if (_uc_ui_id == value) {
               return;
            }
            _uc_ui_id = value;
            OnPropertyChanged("uc_ui_id");
         }
      }

      private int _uc_cr_id;
      public int uc_cr_id {
         get { return _uc_cr_id; }
         set {
            if (_uc_cr_id == value) {
               return;
            }
            _uc_cr_id = value;
            OnPropertyChanged("uc_cr_id");
         }
      }

      private DateTime? _uc_geldigtot;
      public DateTime? uc_geldigtot {
         get { return _uc_geldigtot; }
         set {
            // Lifted nullable comparison: null to null is equal and returns silently, while null
            // to a date is a change.
            if (uc_geldigtot == value) {
               return;
            }
            _uc_geldigtot = value;
            OnPropertyChanged("uc_geldigtot");
         }
      }

      private string _cr_oms;
      /// <summary>
      /// Editable(false) and StringLength(30) are metadata only; this public setter still stores
      /// any string.
      /// </summary>
      [StringLength(30)]
      [Editable(false)]
      public string cr_oms {
         get { return _cr_oms; }
         set {
            if (string.Equals(_cr_oms, value)) {
               return;
            }
            _cr_oms = value;
            OnPropertyChanged("cr_oms");
         }
      }
   }
}
