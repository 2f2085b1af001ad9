using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// CheckDateAccom
  /// </summary>
  [TableName("[dbo].[CheckDateAccom]")]
  [PrimaryKey("ca_id")]
  [ExplicitColumns]
  public class CheckDateAccom
  {
    /// <summary>
    /// ca_ac_id
    /// </summary>
    [Column] public int ca_ac_id { get; set; }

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
    public CheckDateAccom() { }
    #endregion
  }
}
