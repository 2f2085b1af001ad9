/*
 * Models a report as a bindable object with page margins, orientation, font, row options, several
 * ids and strings, and two child lists of RepFieldModel and RepOrderModel. Every scalar setter
 * returns early on an unchanged value and otherwise stores the value and calls OnPropertyChanged.
 * The constructor creates empty child lists and assigns type, margin, orientation, row height and
 * font defaults through those same setters. The br_ and rt_ members are marked Editable(false) and
 * live alongside re_br_id and re_rt_id, which stay editable.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace SoltaZa
{
  //db_ag:REPORT,r_report
  //db_ro:RepOrder:::RepOrderList:SoltaZa.RepOrderModel:ro_re_id
  //db_rf:RepField:::RepFieldList:SoltaZa.RepFieldModel:rf_re_id
  //db_ag:PARAMETERS,r_parameters,ft:(SELECT br_id, br_naam FROM dbo.BRANCHES),ftk:(br_id),ftk2:(re_br_id)
  //db_ag:REPORTTYPE,r_reporttype,ft:(SELECT rt_id, rt_oms FROM dbo.REPORTTYPE),ftk:(rt_id),ftk2:(re_rt_id)

  public class RepModel: ObservableObject
  {
    /// <summary>
    /// The two lists start null here and are replaced by empty lists in the constructor; the other
    /// fields keep C# defaults until assigned.
    /// </summary>
    List<RepFieldModel> repfield1;
    List<RepOrderModel> reporder1;

    int re_id1;
    int re_br_id1;
    string re_naam1;
    int re_system1;
    int re_rt_id1;
    short re_marginheader1;
    short re_margintop1;
    short re_marginleft1;
    short re_marginright1;
    short re_marginbottom1;
    short re_marginfooter1;
    bool re_landscape1;
    bool re_printgridlines1;
    string re_fontname1;
    short re_fontsize1;
    short re_rowheight1;
    bool re_autofilter1;
    bool re_autofitrows1;
    int br_id1;
    string br_naam1;
    int rt_id1;
    string rt_oms1;

    public List<RepFieldModel> RepFieldList
    {
      get => repfield1;
      set {
        // Static Equals on two List instances compares references. Assigning a new list with the
        // same items still notifies, while reassigning the same instance does nothing. Adding or
        // removing items in the current list never passes through this setter, so it calls no
        // OnPropertyChanged.
        if (Equals(RepFieldList, value)) return;
        repfield1 = value ;
        OnPropertyChanged();
      }
    }
    public List<RepOrderModel> RepOrderList {
      get => reporder1;
      set {
        if (Equals(RepOrderList, value)) return;
        reporder1 = value ;
        OnPropertyChanged();
      }
    }


    public RepModel()
    {
      // The lists are created first so a fresh instance has non-null RepFieldList and
      // RepOrderList. A caller can still assign null later through the setter.
      RepFieldList = new List<RepFieldModel>();
      RepOrderList = new List<RepOrderModel>();
      // Defaults are type id 1, header and footer margins of 13, the other four margins 15,
      // landscape on, row height 15, and Arial at size 8. Members not set here, such as
      // re_printgridlines, re_autofilter, re_autofitrows, re_br_id and re_system, stay false or 0.
      re_rt_id = 1;
      re_marginheader = 13;
      re_margintop = 15;
      re_marginleft = 15;
      re_marginright = 15;
      re_marginbottom = 15;
      re_marginfooter = 13;
      re_landscape = true;
      re_rowheight = 15;
      re_fontname = "Arial";
      re_fontsize = 8;
      // Together with re_fontname above, this leaves every string property of a new instance
      // non-null.
      re_naam = "";
      br_naam= "";
      rt_oms = "";
    }

    [Key]
    [Editable(false)]
    public int re_id {
      get => re_id1;
      set {
        if (re_id1 == value) return;
        re_id1 = value;
        OnPropertyChanged();
      }
    }

    public int re_br_id {
      get => re_br_id1;
      set {
        if (re_br_id1 == value) return;
        re_br_id1 = value;
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// StringLength(40) is validation metadata only; the ordinal setter stores longer text as
    /// given.
    /// </summary>
    [StringLength(40)]
    public string re_naam {
      get => re_naam1;
      set {
        if (string.Equals(re_naam1, value, System.StringComparison.Ordinal)) return;
        re_naam1 = value;
        OnPropertyChanged();
      }
    }

    public int re_system {
      get => re_system1;
      set {
        if (re_system1 == value) return;
        re_system1 = value;
        OnPropertyChanged();
      }
    }

    public int re_rt_id {
      get => re_rt_id1;
      set {
        if (re_rt_id1 == value) return;
        re_rt_id1 = value;
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// Margins, font size and row height are short, so they cannot exceed 32767, and the setters
    /// add no range check of their own.
    /// </summary>
    public short re_marginheader {
      get => re_marginheader1;
      set {
        if (re_marginheader1 == value) return;
        re_marginheader1 = value;
        OnPropertyChanged();
      }
    }

    public short re_margintop {
      get => re_margintop1;
      set {
        if (re_margintop1 == value) return;
        re_margintop1 = value;
        OnPropertyChanged();
      }
    }

    public short re_marginleft {
      get => re_marginleft1;
      set {
        if (re_marginleft1 == value) return;
        re_marginleft1 = value;
        OnPropertyChanged();
      }
    }

    public short re_marginright {
      get => re_marginright1;
      set {
        if (re_marginright1 == value) return;
        re_marginright1 = value;
        OnPropertyChanged();
      }
    }

    public short re_marginbottom {
      get => re_marginbottom1;
      set {
        if (re_marginbottom1 == value) return;
        re_marginbottom1 = value;
        OnPropertyChanged();
      }
    }

    public short re_marginfooter {
      get => re_marginfooter1;
      set {
        if (re_marginfooter1 == value) return;
        re_marginfooter1 = value;
        OnPropertyChanged();
      }
    }

    public bool re_landscape {
      get => re_landscape1;
      set {
        if (re_landscape1 == value) return;
        re_landscape1 = value;
        OnPropertyChanged();
      }
    }

    public bool re_printgridlines {
      get => re_printgridlines1;
      set {
        if (re_printgridlines1 == value) return;
        re_printgridlines1 = value;
        OnPropertyChanged();
      }
    }

    [StringLength(40)]
    public string re_fontname {
      get => re_fontname1;
      set {
        if (string.Equals(re_fontname1, value, System.StringComparison.Ordinal)) return;
        re_fontname1 = value;
        OnPropertyChanged();
      }
    }

    public short re_fontsize {
      get => re_fontsize1;
      set {
        if (re_fontsize1 == value) return;
        re_fontsize1 = value;
        OnPropertyChanged();
      }
    }

    public short re_rowheight {
      get => re_rowheight1;
      set {
        if (re_rowheight1 == value) return;
        re_rowheight1 = value;
        OnPropertyChanged();
      }
    }

    public bool re_autofilter {
      get => re_autofilter1;
      set {
        if (re_autofilter1 == value) return;
        re_autofilter1 = value;
        OnPropertyChanged();
      }
    }

    public bool re_autofitrows {
      get => re_autofitrows1;
      set {
        if (re_autofitrows1 == value) return;
        re_autofitrows1 = value;
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// br_id and rt_id are separate from re_br_id and re_rt_id. Nothing in this class copies one
    /// into the other, so they match only if whatever fills the object sets both.
    /// </summary>
    [Editable(false)]
    public int br_id {
      get => br_id1;
      set {
        if (br_id1 == value) return;
        br_id1 = value;
        OnPropertyChanged();
      }
    }

    [StringLength(40)]
    [Editable(false)]
    public string br_naam {
      get => br_naam1;
      set {
        if (string.Equals(br_naam1, value, System.StringComparison.Ordinal)) return;
        br_naam1 = value;
        OnPropertyChanged();
      }
    }

    [Editable(false)]
    public int rt_id {
      get => rt_id1;
      set {
        if (rt_id1 == value) return;
        rt_id1 = value;
        OnPropertyChanged();
      }
    }

    [StringLength(20)]
    [Editable(false)]
    public string rt_oms {
      get => rt_oms1;
      set {
        if (string.Equals(rt_oms1, value, System.StringComparison.Ordinal)) return;
        rt_oms1 = value;
        OnPropertyChanged();
      }
    }
  }
}
