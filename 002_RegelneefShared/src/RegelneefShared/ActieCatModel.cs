/*
 * Defines two data shapes: an observable category record whose setters raise change notifications,
 * and a plain record of action detail values grouped by kc_, uk_, ac_ and au_ prefixes. Nothing
 * here links the two, and neither fills itself from outside data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SoltaZa;
#nullable enable
namespace RegelneefShared;

/// <summary>
/// Each setter returns early when the incoming value equals the backing field, so OnPropertyChanged
/// runs only on a real change. Strings use ordinal comparison, so a difference in letter case alone
/// counts as a change.
/// </summary>
public class ActieCatModel : ObservableObject
{
    #region Fields
    int ctId;
    string ctOms;
    string ctOmsEn;
    bool ctSystem;
    int ctAtId;
    int ctForecolor;
    string atOms;
    string atOmsEn;
    #endregion

    #region Properties

    /// <summary>
    /// Key and Editable(false) are DataAnnotations metadata for code that reads them; the setter
    /// itself accepts any value.
    /// </summary>
    [Key]
    [Editable(false)]
    public int ct_id
    {
        get => ctId;
        set
        {
            if (ctId == value)
                return;
            ctId = value;
            OnPropertyChanged(nameof(ct_id));
        }
    }

    /// <summary>
    /// StringLength(25) is not checked by the setter, so longer strings are stored as given unless
    /// a validator reads the attribute.
    /// </summary>
    [StringLength(25)]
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

    public bool ct_system
    {
        get => ctSystem;
        set
        {
            if (ctSystem == value)
                return;
            ctSystem = value;
            OnPropertyChanged(nameof(ct_system));
        }
    }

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

    public int ct_forecolor
    {
        get => ctForecolor;
        set
        {
            if (ctForecolor == value)
                return;
            ctForecolor = value;
            OnPropertyChanged(nameof(ct_forecolor));
        }
    }

    //Fields for GUI
    [StringLength(25)]
    [Editable(false)]
    public string at_oms
    {
        get => atOms;
        set
        {
            if (string.Equals(atOms, value, StringComparison.Ordinal))
                return;
            atOms = value;
            OnPropertyChanged(nameof(at_oms));
        }
    }

    /// <summary>
    /// at_oms and at_omsEn have their own backing fields, and nothing here derives them from
    /// ct_at_id, so they stay empty until set from outside.
    /// </summary>
    [StringLength(25)]
    [Editable(false)]
    public string at_omsEn
    {
        get => atOmsEn;
        set
        {
            if (string.Equals(atOmsEn, value, StringComparison.Ordinal))
                return;
            atOmsEn = value;
            OnPropertyChanged(nameof(at_omsEn));
        }
    }
    #endregion

    #region Constructor

    /// <summary>
    /// The fields start as null, so assigning "" fails each ordinal equality check, and
    /// OnPropertyChanged fires once for each of the four strings during construction.
    /// </summary>
    public ActieCatModel()
    {
        ct_oms = "";
        ct_omsEn = "";
        at_oms = "";
        at_omsEn = "";
    }

    #endregion
} //eoc

/// <summary>
/// Has auto-properties and no change notification. Its strings are declared nullable under
/// #nullable enable, while unset ints default to 0, gereedbit to false and datum to
/// DateTime.MinValue.
/// </summary>
public class ActieDetailModel
{
    #region Properties
    public int ac_id { get; set; }
    public string? actietype { get; set; }
    public int actietypeid { get; set; }
    public int objectid { get; set; }
    public int contactid { get; set; }
    public int actieid { get; set; }
    public string? naam { get; set; }
    public string? plaats { get; set; }
    public bool gereedbit { get; set; }
    public string? memo { get; set; }
    public int us_idactie { get; set; }
    public string? us_naam { get; set; }
    public DateTime datum { get; set; }
    public int actiestatus { get; set; }
    public string? gereed { get; set; }

    //klant fields
    public string? kc_naam { get; set; }
    public string? kc_adres { get; set; }
    public string? kc_huisnr { get; set; }
    public string? kc_toev { get; set; }
    public string? kc_postcode { get; set; }
    public string? kc_plaats { get; set; }
    public string? kc_contactpersoon { get; set; }
    public string? kc_tel { get; set; }
    public string? kc_telmobiel { get; set; }
    public string? kc_fax { get; set; }
    public string? kc_email { get; set; }

    //aanvraag fields
    public string? br_oms { get; set; }
    public string? cs_oms { get; set; }
    public string? uk_naam { get; set; }
    public string? uk_adres { get; set; }
    public string? uk_huisnr { get; set; }
    public string? uk_toev { get; set; }
    public string? uk_postcode { get; set; }
    public string? uk_plaats { get; set; }
    public string? telefoon { get; set; }

    //accomodatie fields
    public string? ac_naam { get; set; }
    public string? ac_plaats { get; set; }
    public string? ac_code { get; set; }
    public string? ac_tel { get; set; }

    //auto fields
    public string? au_type { get; set; }
    public string? au_kenteken { get; set; }
    public string? au_autonr { get; set; }
    public string? av_oms { get; set; }

    #endregion

} //eoc
