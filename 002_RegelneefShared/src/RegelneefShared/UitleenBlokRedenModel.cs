/*
 * Bindable record with a key id and a text annotated with a 40-character limit that the setter
 * does not enforce; each setter raises OnPropertyChanged only when the stored value actually
 * changes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Windows.Input;

using SoltaZa;

namespace RegelneefShared {
  public class UitleenBlokRedenModel : ObservableObject {
    int _br_id;
    string _br_oms;
    [Key(), Editable(false)]
    public int br_id {
      get => _br_id;
      set {
        if (_br_id == value) return;
        _br_id = value;
        OnPropertyChanged(nameof(br_id));
      }
    }
    [StringLength(40)]
    public string br_oms {
      get => _br_oms;
      set {
        // Ordinal comparison means a change in letter case alone still counts as a change and
        // fires a notification.
        if (String.Equals(_br_oms, value, StringComparison.Ordinal)) return;
        _br_oms = value;
        OnPropertyChanged(nameof(br_oms));
      }
    }
  }
}
