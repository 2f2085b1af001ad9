/*
 * Models one action record as an observable object with nullable reference ids, a memo, a done
 * flag, a date, a group string, two user id and name pairs, a reminder offset and category values.
 * Every setter stores and notifies only on a real change. GetRemindDateTime reads ac_datum and
 * ac_remindmins together, so both must be set before it gives a meaningful time; otherwise it
 * yields DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;

namespace RegelneefShared;

/// <summary>
/// Every setter compares, returns on equality, then stores and calls OnPropertyChanged with nameof
/// of its own property, so a rename keeps the notification name in step.
/// </summary>
public class ActieModel : ObservableObject
{
    #region Fields
    private int acId;
    private int? rfIdUzk;
    private int? rfIdUzkOpmerk;
    private int? rfIdKlant;
    private int? rfIdKlantContact;
    private int? rfIdAccom;
    private int? rfIdAccomOpmerk;
    private int? rfIdAuto;
    private int? rfIdAutoOpmerk;
    private int? rfIdAlg;
    private int? rfIdAanvraag;
    private int? rfIdAanvraagOpmerk;
    private int? rfIdBemiddel;
    private int? rfIdBemiddelOpmerk;
    private int? usId;
    private string memo;
    private bool gereed;
    private Nullable<DateTime> datum;
    private string group;
    private string usNaam;
    private string usNaamActie;
    private int? usIdActie;
    private int remindMins;
    private int ctId;
    private string ctOms;
    private string ctOmsEn;
    private int ctAtId;
    #endregion

    #region Constructor

    /// <summary>
    /// Only these four strings become ""; ct_oms and ct_omsEn stay null until assigned, so readers
    /// must allow null there. Each assignment raises one notification, since "" differs from the
    /// initial null.
    /// </summary>
    public ActieModel()
    {
        ac_memo = "";
        us_naam = "";
        us_naamactie = "";
        ac_group = "";
    }

    #endregion

    #region Properties

    /// <summary>
    /// The setter accepts any value, including 0, which is also what a new instance holds.
    /// </summary>
    [Key]
    [Editable(false)]
    public int ac_id
    {
        get => acId;
        set
        {
            if (acId == value)
                return;
            acId = value;
            OnPropertyChanged(nameof(ac_id));
        }
    }

    //int-null
    public int? ac_rf_iduzk
    {
        get => rfIdUzk;
        set
        {
            // Nullable.Equals treats two nulls as equal and null as different from 0. Setting null
            // on an unset id raises nothing, while a switch between null and 0 does notify. The
            // other int? setters work the same way.
            if (Nullable.Equals(ac_rf_iduzk, value))
                return;
            rfIdUzk = value;
            OnPropertyChanged(nameof(ac_rf_iduzk));
        }
    }

    //int-null
    public int? ac_rf_iduzkopmerk
    {
        get => rfIdUzkOpmerk;
        set
        {
            if (Nullable.Equals(ac_rf_iduzkopmerk, value))
                return;
            rfIdUzkOpmerk = value;
            OnPropertyChanged(nameof(ac_rf_iduzkopmerk));
        }
    }

    //int-null
    public int? ac_rf_idklant
    {
        get => rfIdKlant;
        set
        {
            if (Nullable.Equals(ac_rf_idklant, value))
                return;
            rfIdKlant = value;
            OnPropertyChanged(nameof(ac_rf_idklant));
        }
    }

    //int-null
    public int? ac_rf_idklantcontact
    {
        get => rfIdKlantContact;
        set
        {
            if (Nullable.Equals(ac_rf_idklantcontact, value))
                return;
            rfIdKlantContact = value;
            OnPropertyChanged(nameof(ac_rf_idklantcontact));
        }
    }

    //int-null
    public int? ac_rf_idaccom
    {
        get => rfIdAccom;
        set
        {
            if (Nullable.Equals(ac_rf_idaccom, value))
                return;
            rfIdAccom = value;
            OnPropertyChanged(nameof(ac_rf_idaccom));
        }
    }

    //int-null
    public int? ac_rf_idaccomopmerk
    {
        get => rfIdAccomOpmerk;
        set
        {
            if (Nullable.Equals(ac_rf_idaccomopmerk, value))
                return;
            rfIdAccomOpmerk = value;
            OnPropertyChanged(nameof(ac_rf_idaccomopmerk));
        }
    }

    //int-null
    public int? ac_rf_idauto
    {
        get => rfIdAuto;
        set
        {
            if (Nullable.Equals(ac_rf_idauto, value))
                return;
            rfIdAuto = value;
            OnPropertyChanged(nameof(ac_rf_idauto));
        }
    }

    //int-null
    public int? ac_rf_idautoopmerk
    {
        get => rfIdAutoOpmerk;
        set
        {
            if (Nullable.Equals(ac_rf_idautoopmerk, value))
                return;
            rfIdAutoOpmerk = value;
            OnPropertyChanged(nameof(ac_rf_idautoopmerk));
        }
    }

    //int-null
    public int? ac_rf_idalg
    {
        get => rfIdAlg;
        set
        {
            if (Nullable.Equals(ac_rf_idalg, value))
                return;
            rfIdAlg = value;
            OnPropertyChanged(nameof(ac_rf_idalg));
        }
    }

    //int-null
    public int? ac_rf_idaanvraag
    {
        get => rfIdAanvraag;
        set
        {
            if (Nullable.Equals(ac_rf_idaanvraag, value))
                return;
            rfIdAanvraag = value;
            OnPropertyChanged(nameof(ac_rf_idaanvraag));
        }
    }

    //int-null
    public int? ac_rf_idaanvraagopmerk
    {
        get => rfIdAanvraagOpmerk;
        set
        {
            if (Nullable.Equals(ac_rf_idaanvraagopmerk, value))
                return;
            rfIdAanvraagOpmerk = value;
            OnPropertyChanged(nameof(ac_rf_idaanvraagopmerk));
        }
    }

    //int-null
    public int? ac_rf_idbemiddel
    {
        get => rfIdBemiddel;
        set
        {
            if (Nullable.Equals(ac_rf_idbemiddel, value))
                return;
            rfIdBemiddel = value;
            OnPropertyChanged(nameof(ac_rf_idbemiddel));
        }
    }

    //int-null
    public int? ac_rf_idbemiddelopmerk
    {
        get => rfIdBemiddelOpmerk;
        set
        {
            if (Nullable.Equals(ac_rf_idbemiddelopmerk, value))
                return;
            rfIdBemiddelOpmerk = value;
            OnPropertyChanged(nameof(ac_rf_idbemiddelopmerk));
        }
    }

    //int-null
    public int? ac_us_id
    {
        get => usId;
        set
        {
            if (Nullable.Equals(ac_us_id, value))
                return;
            usId = value;
            OnPropertyChanged(nameof(ac_us_id));
        }
    }

    //nvarchar-1000
    [StringLength(1000)]
    public string ac_memo
    {
        get => memo;
        set
        {
            // StringLength(1000) is not enforced here, so longer memo text is stored as given.
            if (string.Equals(memo, value, StringComparison.Ordinal))
                return;
            memo = value;
            OnPropertyChanged(nameof(ac_memo));
        }
    }

    //bit
    public bool ac_gereed
    {
        get => gereed;
        set
        {
            if (gereed == value)
                return;
            gereed = value;
            OnPropertyChanged(nameof(ac_gereed));
        }
    }

    /// <summary>
    /// Returns ac_datum moved earlier by ac_remindmins minutes. For example, 14:30 with 15 gives
    /// 14:15; with 0 it stays 14:30, and a negative value moves it later. A null ac_datum, or one
    /// equal to DateTime.MinValue, gives DateTime.MinValue.
    /// </summary>
    public DateTime GetRemindDateTime()
    {
        DateTime remindTime = DateTime.MinValue;
        if (this.ac_datum != null)
        {
            remindTime = ac_datum.Value;  
            // Skipping the subtraction at DateTime.MinValue keeps AddMinutes from going below the
            // smallest DateTime, which would throw ArgumentOutOfRangeException.
            if (remindTime != DateTime.MinValue)
            {
                remindTime = remindTime.AddMinutes(-(this.ac_remindmins));
            }
        }
        return remindTime;
    }

    //datetime(3.33 ms)
    public Nullable<DateTime> ac_datum
    {
        get => datum;
        set
        {
            // Compares both presence and ticks, so any tick difference notifies. DateTime equality
            // ignores Kind, so a change of Kind alone raises nothing.
            if (Nullable.Equals(ac_datum, value))
                return;
            datum = value;
            OnPropertyChanged(nameof(ac_datum));
        }
    }

    //nvarchar-36
    [StringLength(36)]
    public string ac_group
    {
        get => group;
        set
        {
            // 36 equals the length of a Guid in its default string form, such as AIChatModel
            // produces; the setter does not check length.
            if (string.Equals(group, value, StringComparison.Ordinal))
                return;
            group = value;
            OnPropertyChanged(nameof(ac_group));
        }
    }

    //Fields for GUI
    //nvarchar-40
    [StringLength(40)]
    [Editable(false)]
    public string us_naam
    {
        get => usNaam;
        set
        {
            if (string.Equals(usNaam, value, StringComparison.Ordinal))
                return;
            usNaam = value;
            OnPropertyChanged(nameof(us_naam));
        }
    }

    /// <summary>
    /// us_naamactie and ac_us_idactie form a second name and id pair beside us_naam and ac_us_id.
    /// Nothing here keeps the names in step with the ids.
    /// </summary>
    [StringLength(40)]
    [Editable(false)]
    public string us_naamactie
    {
        get => usNaamActie;
        set
        {
            if (string.Equals(usNaamActie, value, StringComparison.Ordinal))
                return;
            usNaamActie = value;
            OnPropertyChanged(nameof(us_naamactie));
        }
    }

    public int? ac_us_idactie
    {
        get => usIdActie;
        set
        {
            if (Nullable.Equals(ac_us_idactie, value))
                return;
            usIdActie = value;
            OnPropertyChanged(nameof(ac_us_idactie));
        }
    }

    /// <summary>
    /// Offset that GetRemindDateTime subtracts; the default 0 puts the reminder at ac_datum itself.
    /// </summary>
    public int ac_remindmins
    {
        get => remindMins;
        set
        {
            if (remindMins == value)
                return;
            remindMins = value;
            OnPropertyChanged(nameof(ac_remindmins));
        }
    }

    /// <summary>
    /// ct_oms, ct_omsEn and ct_at_id below have their own fields and are not updated here when
    /// ac_ct_id changes.
    /// </summary>
    public int ac_ct_id
    {
        get => ctId;
        set
        {
            if (ctId == value)
                return;
            ctId = value;
            OnPropertyChanged(nameof(ac_ct_id));
        }
    }

    [StringLength(25)]
    [Editable(false)]
    public string ct_oms
    {
        get => ctOms;
        set
        {
            if (string.Equals(ctOms, value, StringComparison.Ordinal))
                return;
            ctOms = value;
            OnPropertyChanged(nameof(ct_oms));
        }
    }

    [StringLength(25)]
    [Editable(false)]
    public string ct_omsEn
    {
        get => ctOmsEn;
        set
        {
            if (string.Equals(ctOmsEn, value, StringComparison.Ordinal))
                return;
            ctOmsEn = value;
            OnPropertyChanged(nameof(ct_omsEn));
        }
    }

    [Editable(false)]
    public int ct_at_id
    {
        get => ctAtId;
        set
        {
            if (ctAtId == value)
                return;
            ctAtId = value;
            OnPropertyChanged(nameof(ct_at_id));
        }
    }

    #endregion
} //eoc
