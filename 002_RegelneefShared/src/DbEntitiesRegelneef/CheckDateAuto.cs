using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// CheckDateAuto
  /// </summary>
  [TableName("[dbo].[CheckDateAuto]")]
  [PrimaryKey("ca_id")]
  [ExplicitColumns]
  public class CheckDateAuto
  {
    /// <summary>
    /// ca_au_id
    /// </summary>
    [Column] public int ca_au_id { get; set; }

    /// <summary>
    /// ca_ct_id
    /// </summary>
    [Column] public int ca_ct_id { get; set; }

    /// <summary>
    /// ca_dat
    /// </summary>
    [Column] public DateTime ca_dat { get; set; }

    /// <summary>
    /// ca_id
    /// </summary>
    [Column] public int ca_id { get; set; }



    #region common functions
    /// <summary>
    /// Used by PetaPoco. ca_dat is non-nullable and must be set before insert, because
    /// DateTime.MinValue is outside the SQL datetime range.
    /// </summary>
    public CheckDateAuto() { }

    #endregion
  }
}
