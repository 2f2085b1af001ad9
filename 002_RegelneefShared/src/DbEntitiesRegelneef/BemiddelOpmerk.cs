using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// BemiddelOpmerk
  /// </summary>
  [TableName("[dbo].[BemiddelOpmerk]")]
  [PrimaryKey("bo_id")]
  [ExplicitColumns]
  public class BemiddelOpmerk
  {
    /// <summary>
    /// bo_bm_id
    /// </summary>
    [Column] public int bo_bm_id { get; set; }

    /// <summary>
    /// bo_datum
    /// </summary>
    [Column] public DateTime bo_datum { get; set; }

    /// <summary>
    /// bo_id
    /// </summary>
    [Column] public int bo_id { get; set; }

    /// <summary>
    /// bo_opm
    /// </summary>
    [Column] public string bo_opm { get; set; }

    /// <summary>
    /// bo_us_id
    /// </summary>
    [Column] public int bo_us_id { get; set; }


    #region common functions
    /// <summary>
    /// Used by PetaPoco. bo_datum and bo_us_id are non-nullable here, unlike the matching fields in
    /// AutoOpmerk. Set both before insert, because DateTime.MinValue is not storable in SQL
    /// datetime.
    /// </summary>
    public BemiddelOpmerk() { }

    #endregion
  }
}
