/*
 * Holds ids, an order number, an ascending flag, a group type and a row count, plus three strings
 * marked Editable(false), as a bindable object; RepModel keeps a list of these. Each setter skips
 * an unchanged value and otherwise stores it and calls OnPropertyChanged.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace SoltaZa
{
  //db_ag:REPORDER,r_reporder,p:ro_id,d:ro_order,ft:(SELECT rf_id,rf_re_id,bf_fieldname,bf_naam,bf_naam2 FROM dbo.RepField LEFT OUTER JOIN dbo.BaseField ON bf_id = rf_bf_id),ftk:(rf_id),ftk2:(ro_bf_id)

  public class RepOrderModel : ObservableObject
  {
    /// <summary>
    /// Until assigned, the ints start at 0, ro_ascending starts false and the strings start null.
    /// </summary>
    int ro_id1;
    int ro_re_id1;
    int ro_bf_id1;
    int ro_order1;
    bool ro_ascending1;
    int ro_grouptype1;
    int ro_rows1;
    string bf_fieldname1;
    string bf_naam1;
    string bf_naam21;



    [Key]
    [Editable(false)]
    public int ro_id {
      get => ro_id1;
      set {
        if (ro_id1 == value) return;
        ro_id1 = value;
        OnPropertyChanged();
      }
    }

    public int ro_re_id {
      get => ro_re_id1;
      set {
        if (ro_re_id1 == value) return;
        ro_re_id1 = value;
        OnPropertyChanged();
      }
    }

    public int ro_bf_id {
      get => ro_bf_id1;
      set {
        if (ro_bf_id1 == value) return;
        ro_bf_id1 = value;
        OnPropertyChanged();
      }
    }

    public int ro_order {
      get => ro_order1;
      set {
        if (ro_order1 == value) return;
        ro_order1 = value;
        OnPropertyChanged();
      }
    }

    public bool ro_ascending {
      get => ro_ascending1;
      set {
        if (ro_ascending1 == value) return;
        ro_ascending1 = value;
        OnPropertyChanged();
      }
    }

    public int ro_grouptype {
      get => ro_grouptype1;
      set {
        if (ro_grouptype1 == value) return;
        ro_grouptype1 = value;
        OnPropertyChanged();
      }
    }

    public int ro_rows {
      get => ro_rows1;
      set {
        if (ro_rows1 == value) return;
        ro_rows1 = value;
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// StringLength and Editable(false) are metadata only; these three setters accept any text.
    /// </summary>
    [StringLength(40)]
    [Editable(false)]
    public string bf_fieldname {
      get => bf_fieldname1;
      set {
        if (string.Equals(bf_fieldname1, value, System.StringComparison.Ordinal)) return;
        bf_fieldname1 = value;
        OnPropertyChanged();
      }
    }

    [StringLength(50)]
    [Editable(false)]
    public string bf_naam {
      get => bf_naam1;
      set {
        if (string.Equals(bf_naam1, value, System.StringComparison.Ordinal)) return;
        bf_naam1 = value;
        OnPropertyChanged();
      }
    }

    [StringLength(50)]
    [Editable(false)]
    public string bf_naam2 {
      get => bf_naam21;
      set {
        if (string.Equals(bf_naam21, value, System.StringComparison.Ordinal)) return;
        bf_naam21 = value;
        OnPropertyChanged();
      }
    }



    /// <summary>
    /// Only bf_fieldname gets empty text, which calls OnPropertyChanged once. bf_naam and bf_naam2
    /// stay null until assigned, so code reading them from a fresh instance must allow for null.
    /// </summary>
    public RepOrderModel()
    {
      bf_fieldname = "";
    }
  }
}
