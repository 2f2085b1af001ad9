using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Dat
  /// </summary>
  [TableName("[dbo].[Dat]")]
  [PrimaryKey("dt_id", AutoIncrement = false)]
  [ExplicitColumns]
  public class Dat
  {
    /// <summary>
    /// dt_datum
    /// </summary>
    [Column] public DateTime dt_datum { get; set; }

    /// <summary>
    /// dt_id
    /// </summary>
    [Column] public int dt_id { get; set; }

    /// <summary>
    /// dt_we_id
    /// </summary>
    [Column] public int dt_we_id { get; set; }


    #region common functions
    /// <summary>
    /// dt_id is supplied by the caller (AutoIncrement = false). dt_datum must be set, because
    /// DateTime.MinValue cannot be stored.
    /// </summary>
    public Dat() { }

    #endregion
  }
}
