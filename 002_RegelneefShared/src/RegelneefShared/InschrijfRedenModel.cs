/*
 * A bindable lookup record with a key, a description declared at most 40 characters and a flag;
 * each setter raises OnPropertyChanged only when the value changes.
 */
using System;
using SoltaZa;


namespace RegelneefShared
{
  public class InschrijfRedenModel : ObservableObject
  {

    public InschrijfRedenModel()
    {
      // Starts the description as an empty string instead of null, so a fresh instance never holds
      // null there.
      ir_oms = "";
    }

    int _id;
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.Editable(false)]
    public int ir_id
    {
      get => _id;
      set
      {
        if (_id == value) return;
        _id = value;
        OnPropertyChanged(nameof(ir_id));
      }
    }

    string _oms;
    [System.ComponentModel.DataAnnotations.StringLength(40)]
    public string ir_oms
    {
      get => _oms;
      set
      {
        if (string.Equals(_oms, value)) return;
        _oms = value;
        OnPropertyChanged(nameof(ir_oms));
      }
    }

    bool _slapend;
    public bool ir_slapend
    {
      get => _slapend;
      set
      {
        if (_slapend == value) return;
        _slapend = value;
        OnPropertyChanged(nameof(ir_slapend));
      }
    }

  }
}
