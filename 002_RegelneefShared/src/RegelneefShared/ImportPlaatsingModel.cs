using System.Collections.Generic;
using SoltaZa;


namespace RegelneefShared
{
  /// <summary>
  /// Imported placement change with its percentage lines and error messages; setters raise change
  /// notification only when the value really changes.
  /// </summary>
  public class ImportPlaatsingChangeModel : ObservableObject
  {  //nb  model for collection

    /// <summary>
    /// Lists start empty so Recalc and callers can use them without null checks.
    /// </summary>
    public ImportPlaatsingChangeModel()
    {
      PercList = new List<ImportPlaatsingChangePercModel>();     //nb this is what differentiates between this an baseline ones (eg UKAdres) 
      Errors   = new List<ImportPlaatsingChangeErrorModel>();    //nb this is what differentiates between this an baseline ones (eg UKAdres) 

      im_persnr = "";        //nb set to "" because the value "" is used to suppress automatic add this change this could not be done when : im_uzknaam     = "";  because set to null
      im_uzknaam = "";       //nb set to "" because the value "" is used to suppress automatic add this change
      im_klantnaam = "";     //nb set to "" because the value "" is used to suppress automatic add this change 
    }

    List<ImportPlaatsingChangePercModel> _percList;
    public List<ImportPlaatsingChangePercModel> PercList
    {
      get => _percList;
      set
      {
        // Compares by reference, so changing items inside the same list raises no notification.
        if (object.Equals(PercList, value)) return;
        _percList = value;
        OnPropertyChanged(nameof(PercList));
      }
    }

    List<ImportPlaatsingChangeErrorModel> _errors;
    public List<ImportPlaatsingChangeErrorModel> Errors
    {
      get => _errors;
      set
      {
        if (object.Equals(Errors, value)) return;
        _errors = value;
        OnPropertyChanged(nameof(Errors));
      }
    }

    int _id;
    [System.ComponentModel.DataAnnotations.Key]
    [System.ComponentModel.DataAnnotations.Editable(false)]
    public int im_id
    {
      get => _id;
      set
      {
        if (_id == value) return;
        _id = value;
        OnPropertyChanged(nameof(im_id));
      }
    }

    string _persnr;
    public string im_persnr
    {
      get => _persnr;
      set
      {
        if (string.Equals(_persnr, value)) return;
        _persnr = value;
        OnPropertyChanged(nameof(im_persnr));
      }
    }

    int? _ukId;
    public int? im_uk_id
    {
      get => _ukId;
      set
      {
        // Nullable.Equals treats two nulls as equal, so setting null over null raises no
        // notification.
        if (System.Nullable.Equals(im_uk_id, value)) return;
        _ukId = value;
        OnPropertyChanged(nameof(im_uk_id));
      }
    }

    string _uzknaam;
    public string im_uzknaam
    {
      get => _uzknaam;
      set
      {
        if (string.Equals(_uzknaam, value)) return;
        _uzknaam = value;
        OnPropertyChanged(nameof(im_uzknaam));
      }
    }

    string _debnr;
    public string im_debnr
    {
      get => _debnr;
      set
      {
        if (string.Equals(_debnr, value)) return;
        _debnr = value;
        OnPropertyChanged(nameof(im_debnr));
      }
    }

    int? _klId;
    public int? im_kl_id
    {
      get => _klId;
      set
      {
        if (System.Nullable.Equals(im_kl_id, value)) return;
        _klId = value;
        OnPropertyChanged(nameof(im_kl_id));
      }
    }

    string _klantnaam;
    public string im_klantnaam
    {
      get => _klantnaam;
      set
      {
        if (string.Equals(_klantnaam, value)) return;
        _klantnaam = value;
        OnPropertyChanged(nameof(im_klantnaam));
      }
    }

    System.DateTime? _aanvang;
    public System.DateTime? im_aanvang
    {
      get => _aanvang;
      set
      {
        if (System.Nullable.Equals(im_aanvang, value)) return;
        _aanvang = value;
        OnPropertyChanged(nameof(im_aanvang));
      }
    }

    decimal _uurloon;
    public decimal im_uurloon
    {
      get => _uurloon;
      set
      {
        if (decimal.Equals(_uurloon, value)) return;
        _uurloon = value;
        OnPropertyChanged(nameof(im_uurloon));
      }
    }

    decimal _tarief;
    public decimal im_tarief
    {
      get => _tarief;
      set
      {
        if (decimal.Equals(_tarief, value)) return;
        _tarief = value;
        OnPropertyChanged(nameof(im_tarief));
      }
    }

    int _urenRecords;
    public int im_uren_records
    {
      get => _urenRecords;
      set
      {
        if (_urenRecords == value) return;
        _urenRecords = value;
        OnPropertyChanged(nameof(im_uren_records));
      }
    }

    int? _plId;
    public int? im_pl_id
    {
      get => _plId;
      set
      {
        if (System.Nullable.Equals(im_pl_id, value)) return;
        _plId = value;
        OnPropertyChanged(nameof(im_pl_id));
      }
    }


    /// <summary>
    /// Call just before saving: the record count is not kept up to date automatically, and the name
    /// is only bracketed here.
    /// </summary>
    public void Recalc()
    {
      // The count follows whatever PercList holds at call time, so entries added after this leave
      // it stale until the next call.
      im_uren_records = PercList.Count;                        //nb must/can be done just before save because it is no an automatic calued field

      // A name with no linked address is wrapped in brackets so it cannot be taken as an existing
      // address; the StartsWith check keeps repeated calls from wrapping it twice, e.g. "Jansen"
      // becomes "[Jansen]" once.
      if ((!im_uzknaam.IsNullOrWhiteSpace()) && (im_uk_id == null) && (!im_uzknaam.StartsWith("[")))  im_uzknaam = "[" + im_uzknaam + "]";   //nb UKAdres does not exist yet so status may not become nieuw or pauze else it will result in an extra UK that will have to be deleted from database MUST OCCUR BEFORE closing cell is changed because that is still an active possibility


    }

  }

  /// <summary>
  /// One percentage line of a placement change; the number of these lines becomes im_uren_records
  /// in Recalc.
  /// </summary>
  public class ImportPlaatsingChangePercModel
  {
    public UrenType im_urenType { get; set; }         //nb special import 

    public decimal im_percentage { get; set; }
    public decimal im_bedrag { get; set; }
    public int? im_pp_id { get; set; }
  }

  public class ImportPlaatsingChangeErrorModel
  {  //nb  model for collection
    public string ms_msg { get; set; }
    public int ms_level { get; set; }
  }

  public class ImportUrenErrorModel
  {  //nb  model for collection
    public string ms_msg { get; set; }
    public int ms_level { get; set; }
  }
}
