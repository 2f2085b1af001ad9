/*
 * Holds one imported week sheet for a single person and customer as a bindable model, with hour
 * rows in Uren and import messages in Errors. Each scalar setter stores the value and raises
 * OnPropertyChanged only when it differs from the current one. Recalc derives the header total,
 * the record count and the first and last dates with hours from the rows, and puts brackets around
 * a name that has no id. None of these values update on their own, so Recalc has to run after the
 * rows are filled.
 */
using System;
using System.Collections.Generic;
using SoltaZa;
using System.Linq;

namespace RegelneefShared
{
  public class ImportWerkbriefModel : ObservableObject
  {

    /// <summary>
    /// Both lists start empty rather than null, so Recalc and callers can iterate and add rows
    /// straight away.
    /// </summary>
    public ImportWerkbriefModel()
    {
      Uren = new List<ImportWerkbriefUrenModel>();
      Errors = new List<ImportWerkbriefErrorModel>();

      im_persnr = "";        //nb set to "" because the value "" is used to suppress automatic add this change this could not be done when : im_uzknaam     = "";  because set to null
      im_uzknaam = "";       //nb set to "" because the value "" is used to suppress automatic add this change
      im_klantnaam = "";     //nb set to "" because the value "" is used to suppress automatic add this change 
    }

    List<ImportWerkbriefUrenModel> _uren;
    public List<ImportWerkbriefUrenModel> Uren
    {
      get => _uren;
      set
      {
        // List equality here is by reference, so assigning the same list instance raises no
        // notification, and adding or removing rows inside the list never raises one either.
        if (object.Equals(Uren, value)) return;
        _uren = value;
        OnPropertyChanged(nameof(Uren));
      }
    }


    List<ImportWerkbriefErrorModel> _errors;
    public List<ImportWerkbriefErrorModel> Errors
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
        if (Nullable.Equals(im_uk_id, value)) return;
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
        if (Nullable.Equals(im_kl_id, value)) return;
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

    /// <summary>
    /// Monday and Sunday of the imported week; Recalc counts day offsets from these two, so it
    /// needs both set whenever any row has hours.
    /// </summary>
    DateTime? _datumMa;
    public DateTime? im_datum_ma
    {
      get => _datumMa;
      set
      {
        if (Nullable.Equals(im_datum_ma, value)) return;
        _datumMa = value;
        OnPropertyChanged(nameof(im_datum_ma));
      }
    }

    DateTime? _datumZo;
    public DateTime? im_datum_zo
    {
      get => _datumZo;
      set
      {
        if (Nullable.Equals(im_datum_zo, value)) return;
        _datumZo = value;
        OnPropertyChanged(nameof(im_datum_zo));
      }
    }

    DateTime? _datumEerst;
    public DateTime? im_datum_eerst
    {
      get => _datumEerst;
      set
      {
        if (Nullable.Equals(im_datum_eerst, value)) return;
        _datumEerst = value;
        OnPropertyChanged(nameof(im_datum_eerst));
      }
    }

    DateTime? _datumLaatst;
    public DateTime? im_datum_laatst
    {
      get => _datumLaatst;
      set
      {
        if (Nullable.Equals(im_datum_laatst, value)) return;
        _datumLaatst = value;
        OnPropertyChanged(nameof(im_datum_laatst));
      }
    }

    /// <summary>
    /// Sum of the row totals, only current after Recalc.
    /// </summary>
    decimal _urenTotaal;
    public decimal im_uren_totaal
    {
      get => _urenTotaal;
      set
      {
        if (decimal.Equals(_urenTotaal, value)) return;
        _urenTotaal = value;
        OnPropertyChanged(nameof(im_uren_totaal));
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
        if (Nullable.Equals(im_pl_id, value)) return;
        _plId = value;
        OnPropertyChanged(nameof(im_pl_id));
      }
    }

    int? _pwId;
    public int? im_pw_id
    {
      get => _pwId;
      set
      {
        if (Nullable.Equals(im_pw_id, value)) return;
        _pwId = value;
        OnPropertyChanged(nameof(im_pw_id));
      }
    }

    int? _wuId;
    public int? im_wu_id
    {
      get => _wuId;
      set
      {
        if (Nullable.Equals(im_wu_id, value)) return;
        _wuId = value;
        OnPropertyChanged(nameof(im_wu_id));
      }
    }


    /// <summary>
    /// Order matters: row totals must be computed before empty rows are removed, and the header
    /// total before the date search, which is skipped when it is zero.
    /// </summary>
    public void Recalc()
    {
      // Each row total is the plain sum of its seven day columns, overwriting whatever total the
      // import set.
      foreach (ImportWerkbriefUrenModel record in Uren) { record.im_uren_totaal = record.im_uren_ma + record.im_uren_di + record.im_uren_wo + record.im_uren_do + record.im_uren_vr + record.im_uren_za + record.im_uren_zo; }
      // Rows whose days add up to zero are dropped, including rows with offsetting values such as
      // 4 and -4, so they count neither in the record count nor in the date search.
      Uren.RemoveAll(m => m.im_uren_totaal == 0);
      im_uren_totaal = Uren.Sum(m => m.im_uren_totaal);
      im_uren_records = Uren.Count;
      // The brackets are added only once: a name already starting with [ is left alone, so calling
      // Recalc again does not nest them; for example Abc with no im_uk_id becomes [Abc].
      if ((!im_uzknaam.IsNullOrWhiteSpace()) && (im_uk_id == null) && (!im_uzknaam.StartsWith("["))) im_uzknaam = "[" + im_uzknaam + "]";   //nb UKAdres does not exist yet so status may not become nieuw or pauze else it will result in an extra UK that will have to be deleted from database MUST OCCUR BEFORE closing cell is changed because that is still an active possibility
      // Day columns are summed over all rows and checked from Monday forward, and the first day
      // with a positive sum sets the first date as an offset from Monday; rows with hours only on
      // Tuesday and Wednesday give im_datum_ma plus 1. Reading .Value throws
      // InvalidOperationException when im_datum_ma is null and the first such day is not Monday.
      if (im_uren_totaal > 0) { if (Uren.Sum(m => m.im_uren_ma) > 0) im_datum_eerst = im_datum_ma; else if (Uren.Sum(m => m.im_uren_di) > 0) im_datum_eerst = im_datum_ma.Value.AddDays(1); else if (Uren.Sum(m => m.im_uren_wo) > 0) im_datum_eerst = im_datum_ma.Value.AddDays(2); else if (Uren.Sum(m => m.im_uren_do) > 0) im_datum_eerst = im_datum_ma.Value.AddDays(3); else if (Uren.Sum(m => m.im_uren_vr) > 0) im_datum_eerst = im_datum_ma.Value.AddDays(4); else if (Uren.Sum(m => m.im_uren_za) > 0) im_datum_eerst = im_datum_ma.Value.AddDays(5); else if (Uren.Sum(m => m.im_uren_zo) > 0) im_datum_eerst = im_datum_zo; }
      // A positive total always has some day with a positive sum, so this fallback only applies
      // when the total is zero; a date kept from an earlier call is not cleared.
      if (im_datum_eerst == null) im_datum_eerst = im_datum_ma;
      // Mirrors the first-date search from Sunday backward, counting back from im_datum_zo; with
      // the Tuesday and Wednesday example the last date is im_datum_zo minus 4.
      if (im_uren_totaal > 0) { if (Uren.Sum(m => m.im_uren_zo) > 0) im_datum_laatst = im_datum_zo; else if (Uren.Sum(m => m.im_uren_za) > 0) im_datum_laatst = im_datum_zo.Value.AddDays(-1); else if (Uren.Sum(m => m.im_uren_vr) > 0) im_datum_laatst = im_datum_zo.Value.AddDays(-2); else if (Uren.Sum(m => m.im_uren_do) > 0) im_datum_laatst = im_datum_zo.Value.AddDays(-3); else if (Uren.Sum(m => m.im_uren_wo) > 0) im_datum_laatst = im_datum_zo.Value.AddDays(-4); else if (Uren.Sum(m => m.im_uren_di) > 0) im_datum_laatst = im_datum_zo.Value.AddDays(-5); else if (Uren.Sum(m => m.im_uren_ma) > 0) im_datum_laatst = im_datum_ma; }
      // Falls back to the Sunday under the same conditions as the first date.
      if (im_datum_laatst == null) im_datum_laatst = im_datum_zo;
    }

  }

  public class ImportWerkbriefErrorModel
  {  //nb  model for collection
    public string ms_msg { get; set; }
    public int ms_level { get; set; }
  }

  /// <summary>
  /// One hour row of the week sheet: a type, a percentage and hours per weekday; im_uren_totaal is
  /// overwritten by the owning model's Recalc.
  /// </summary>
  public class ImportWerkbriefUrenModel
  {
    public UrenType im_urenType { get; set; }         //nb special import 

    public decimal im_percentage { get; set; }
    public decimal im_uren_ma { get; set; }
    public decimal im_uren_di { get; set; }
    public decimal im_uren_wo { get; set; }
    public decimal im_uren_do { get; set; }
    public decimal im_uren_vr { get; set; }
    public decimal im_uren_za { get; set; }
    public decimal im_uren_zo { get; set; }
    public decimal im_uren_totaal { get; set; }         //nb special import 
    public int? im_pl_id { get; set; }
    public int? im_pw_id { get; set; }
    public int? im_wu_id { get; set; }
  }

}
