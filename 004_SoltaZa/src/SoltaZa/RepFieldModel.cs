/*
 * Models one configured field as a bindable object that combines its own settings with values
 * copied from a base definition. It does this through a set of int, string and bool properties,
 * each backed by a private field. Every setter returns early when the new value equals the stored
 * one; otherwise it stores the value and calls OnPropertyChanged. The DataAnnotations attributes
 * mark the key, read-only members and maximum string lengths as metadata only, and the setters do
 * not enforce them. Two lookup methods choose a caption or display name by language number: 2
 * picks the second variant and any other number picks the first.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SoltaZa
{
  //db_ag:REPFIELD,r_repfield,p:rf_id,a:ASC,d:rf_order,ft:(SELECT modulename, bf_id AS bf_id_ex, bf_fieldname, bf_naam, bf_naam2, bf_width AS bf_width_ex, bf_widthexcel AS bf_widthexcel_ex, bf_fieldtype, bf_align, bf_formatscreen, bf_formatexcel, bf_sql, bf_allowfilter, bf_reuse,bf_pagebreak,bf_dbname_manu AS bf_dbname,bf_customType,bf_customLabel,bf_customLabel2 FROM  dbo.BASEFIELD),ftk:(bf_id),ftk2:(rf_bf_id)
  public class RepFieldModel: ObservableObject
  {
    /// <summary>
    /// Each property reads its own backing field directly, and only that property's setter writes
    /// it. The fields therefore hold C# defaults (0, false, null) until the constructor or a setter
    /// assigns them.
    /// </summary>
    int rf_id1;
    int rf_re_id1;
    int rf_bf_id1;
    int rf_width1;
    string rf_caption1;
    string rf_caption21;
    string rf_custom1;
    int rf_order1;
    string bf_naam1;
    string bf_naam21;
    string bf_code1;
    int bf_width1;
    int bf_widthexcel1;
    string bf_fieldname1;
    bool bf_allowfilter1;
    string bf_fieldtype1;
    string bf_align1;
    string bf_formatscreen1;
    string bf_formatexcel1;
    bool bf_reuse1;
    string bf_customType1;
    string bf_customLabel1;
    string bf_customLabel21;

    /// <summary>
    /// [Key] and [Editable(false)] are DataAnnotations metadata for whatever consumes the model;
    /// neither attribute stops the setter below from assigning a new id.
    /// </summary>
    [Key]
    [Editable(false)]
    public int rf_id {
      get => rf_id1;
      set {
        // Setting a value equal to the current one, such as 5 when rf_id is already 5, stores
        // nothing and skips OnPropertyChanged.
        if (rf_id1 == value) return;
        rf_id1 = value;
        OnPropertyChanged();
      }
    }
    public int rf_re_id {
      get => rf_re_id1;
      set {
        if (rf_re_id1 == value) return;
        rf_re_id1 = value;
        OnPropertyChanged();
      }
    }
    public int rf_bf_id {
      get => rf_bf_id1;
      set {
        if (rf_bf_id1 == value) return;
        rf_bf_id1 = value;
        OnPropertyChanged();
      }
    }
    public int rf_width {
      get => rf_width1;
      set {
        if (rf_width1 == value) return;
        rf_width1 = value;
        OnPropertyChanged();
      }
    }
    /// <summary>
    /// StringLength(50) only describes the allowed length for validators; the setter stores a
    /// longer string unchanged.
    /// </summary>
    [StringLength(50)]
    public string rf_caption {
      get => rf_caption1;
      set {
        // The ordinal comparison is case-sensitive and ignores culture, so changing "Total" to
        // "total" counts as a change. Null versus empty text also counts as different.
        if (string.Equals(rf_caption1, value, System.StringComparison.Ordinal)) return;
        rf_caption1 = value;
        OnPropertyChanged();
      }
    }
    [StringLength(50)]
    public string rf_caption2 {
      get => rf_caption21;
      set {
        if (string.Equals(rf_caption21, value, System.StringComparison.Ordinal)) return;
        rf_caption21 = value;
        OnPropertyChanged();
      }
    }
    [StringLength(100)]
    public string rf_custom {
      get => rf_custom1;
      set {
        if (string.Equals(rf_custom1, value, System.StringComparison.Ordinal)) return;
        rf_custom1 = value;
        OnPropertyChanged();
      }
    }
    /// <summary>
    /// Every member from here down carries Editable(false); these setters still store values
    /// exactly like the editable ones above.
    /// </summary>
    [Editable(false)]
    public int rf_order {
      get => rf_order1;
      set {
        if (rf_order1 == value) return;
        rf_order1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public string bf_naam {
      get => bf_naam1;
      set {
        if (string.Equals(bf_naam1, value, System.StringComparison.Ordinal)) return;
        bf_naam1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public string bf_naam2 {
      get => bf_naam21;
      set {
        if (string.Equals(bf_naam21, value, System.StringComparison.Ordinal)) return;
        bf_naam21 = value;
        OnPropertyChanged();
      }
    }
    [StringLength(40)]
    [Editable(false)]
    public string bf_code {
      get => bf_code1;
      set {
        if (string.Equals(bf_code1, value, System.StringComparison.Ordinal)) return;
        bf_code1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public int bf_width {
      get => bf_width1;
      set {
        if (bf_width1 == value) return;
        bf_width1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public int bf_widthexcel {
      get => bf_widthexcel1;
      set {
        if (bf_widthexcel1 == value) return;
        bf_widthexcel1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public string bf_fieldname {
      get => bf_fieldname1;
      set {
        if (string.Equals(bf_fieldname1, value, System.StringComparison.Ordinal)) return;
        bf_fieldname1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public bool bf_allowfilter {
      get => bf_allowfilter1;
      set {
        if (bf_allowfilter1 == value) return;
        bf_allowfilter1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public string bf_fieldtype {
      get => bf_fieldtype1;
      set {
        if (string.Equals(bf_fieldtype1, value, System.StringComparison.Ordinal)) return;
        bf_fieldtype1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public string bf_align {
      get => bf_align1;
      set {
        if (string.Equals(bf_align1, value, System.StringComparison.Ordinal)) return;
        bf_align1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public string bf_formatscreen {
      get => bf_formatscreen1;
      set {
        if (string.Equals(bf_formatscreen1, value, System.StringComparison.Ordinal)) return;
        bf_formatscreen1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public string bf_formatexcel {
      get => bf_formatexcel1;
      set {
        if (string.Equals(bf_formatexcel1, value, System.StringComparison.Ordinal)) return;
        bf_formatexcel1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public bool bf_reuse {
      get => bf_reuse1;
      set {
        if (bf_reuse1 == value) return;
        bf_reuse1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public string bf_customType {
      get => bf_customType1;
      set {
        if (string.Equals(bf_customType1, value, System.StringComparison.Ordinal)) return;
        bf_customType1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public string bf_customLabel {
      get => bf_customLabel1;
      set {
        if (string.Equals(bf_customLabel1, value, System.StringComparison.Ordinal)) return;
        bf_customLabel1 = value;
        OnPropertyChanged();
      }
    }
    [Editable(false)]
    public string bf_customLabel2 {
      get => bf_customLabel21;
      set {
        if (string.Equals(bf_customLabel21, value, System.StringComparison.Ordinal)) return;
        bf_customLabel21 = value;
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// Assignment goes through the setters, so each of these twelve lines changes null to empty
    /// text and calls OnPropertyChanged once. bf_naam and bf_naam2 are left null.
    /// </summary>
    public RepFieldModel()
    {
      rf_caption = "";
      rf_caption2 = "";
      rf_custom = "";
      bf_code = "";
      bf_fieldname = "";
      bf_fieldtype = "";
      bf_align = "";
      bf_formatscreen = "";
      bf_formatexcel = "";
      bf_customType = "";
      bf_customLabel = "";
      bf_customLabel2 = "";
    }

    /// <summary>
    /// Returns rf_caption2 only when languageNumber is exactly 2; 0, 1, 3 or a negative number all
    /// give rf_caption. An empty chosen caption is returned as is, with no fallback to the other
    /// one.
    /// </summary>
    public string GetCaption(int languageNumber)
    {
      if (languageNumber == 2)
      {
        return rf_caption2;
      }
      return rf_caption;
    }

    /// <summary>
    /// Starts from bf_naam2 for language 2, otherwise from bf_naam. When rf_custom is not null or
    /// whitespace, it appends ": " and rf_custom. Example: bf_naam = "Amount", rf_custom = "net",
    /// languageNumber 1 gives "Amount: net". With rf_custom empty it gives just "Amount", or null
    /// if bf_naam was never assigned.
    /// </summary>
    public string GetName(int languageNumber)
    {
      string name = "";
      if (rf_custom.IsNullOrWhiteSpace())
      {
        if (languageNumber == 2)
        {
          name = bf_naam2;
        }
        else
        {
          name = bf_naam;
        }
      }
      else
      {
        if (languageNumber == 2)
        {
          // C# concatenation treats a null operand as empty text, so an unset bf_naam2 with
          // rf_custom "net" yields ": net".
          name = bf_naam2 + ": " + rf_custom;
        }
        else
        {
          name = bf_naam + ": " + rf_custom;
        }
      }
      return name;
    }
  }
}
