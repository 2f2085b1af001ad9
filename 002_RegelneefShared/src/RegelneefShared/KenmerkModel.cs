/*
 * A bindable record pairing a code declared at most 8 characters with a description declared at
 * most 20, under a key marked not editable; each setter raises OnPropertyChanged only on a real
 * change.
 */
using System;
using SoltaZa;

namespace RegelneefShared
{
  public class KenmerkModel : ObservableObject
  {

    public KenmerkModel()
    {
      // Both strings start empty rather than null on a new instance.
      km_oms = "";
      km_code = "";
    }

    int _id;
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.Editable(false)]
    public int km_id
    {
      get => _id;
      set
      {
        if (_id == value) return;
        _id = value;
        OnPropertyChanged(nameof(km_id));
      }
    }

    string _oms;
    [System.ComponentModel.DataAnnotations.StringLength(20)]
    public string km_oms
    {
      get => _oms;
      set
      {
        if (string.Equals(_oms, value)) return;
        _oms = value;
        OnPropertyChanged(nameof(km_oms));
      }
    }

    string _code;
    [System.ComponentModel.DataAnnotations.StringLength(8)]
    public string km_code
    {
      get => _code;
      set
      {
        if (string.Equals(_code, value)) return;
        _code = value;
        OnPropertyChanged(nameof(km_code));
      }
    }

  }
}
