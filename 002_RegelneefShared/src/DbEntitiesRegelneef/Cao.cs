using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Cao
  /// </summary>
  [TableName("[dbo].[Cao]")]
  [PrimaryKey("ca_id")]
  [ExplicitColumns]
  public class Cao
  {
    /// <summary>
    /// CAO Formule
    /// </summary>
    [Column] public int ca_fo_id { get; set; }

    /// <summary>
    /// CAO Geldigheidsdatum
    /// </summary>
    [Column] public DateTime? ca_geldigtot { get; set; }

    /// <summary>
    /// CAO Id
    /// </summary>
    [Column] public int ca_id { get; set; }

    /// <summary>
    /// CAO Map
    /// </summary>
    [Column] public string ca_map { get; set; }

    /// <summary>
    /// CAO Memo
    /// </summary>
    [Column] public string ca_memo { get; set; }

    /// <summary>
    /// CAO Omschrijving CAO
    /// </summary>
    [Column] public string ca_oms { get; set; }

    /// <summary>
    /// CAO Slapend/Ongeregeld
    /// </summary>
    [Column] public bool ca_slapend { get; set; }

    /// <summary>
    /// CAO aantal uren werkweek
    /// </summary>
    [Column] public decimal ca_uren { get; set; }


    #region common functions
    /// <summary>
    /// Used by PetaPoco. ca_geldigtot is nullable, so null means no end date is set. ca_uren is a
    /// decimal, so a workweek such as 38.5 hours is stored exactly. ca_fo_id is non-nullable and
    /// defaults to 0 if never assigned.
    /// </summary>
    public Cao() { }


    #endregion
  }
}
