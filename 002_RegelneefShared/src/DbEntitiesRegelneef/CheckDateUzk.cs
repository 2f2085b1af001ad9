using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// CheckDateUzk
  /// </summary>
  [TableName("[dbo].[CheckDateUzk]")]
  [PrimaryKey("cu_id")]
  [ExplicitColumns]
  public class CheckDateUzk
  {
    /// <summary>
    /// cu_ct_id
    /// </summary>
    [Column] public int cu_ct_id { get; set; }

    /// <summary>
    /// cu_dat
    /// </summary>
    [Column] public DateTime cu_dat { get; set; }

    /// <summary>
    /// cu_id
    /// </summary>
    [Column] public int cu_id { get; set; }

    /// <summary>
    /// cu_uk_id
    /// </summary>
    [Column] public int cu_uk_id { get; set; }


    #region common functions
    /// <summary>
    /// Used by PetaPoco. cu_dat is non-nullable and must be set before insert, because
    /// DateTime.MinValue is outside the SQL datetime range.
    /// </summary>
    public CheckDateUzk() { }
    #endregion
  }
}
