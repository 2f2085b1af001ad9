using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// AutoStand
  /// </summary>
  [TableName("[dbo].[AutoStand]")]
  [PrimaryKey("as_id")]
  [ExplicitColumns]
  public class AutoStand
  {
    /// <summary>
    /// AutoStand Auto-code
    /// </summary>
    [Column] public int as_au_id { get; set; }

    /// <summary>
    /// AutoStand Bedrag
    /// </summary>
    [Column] public decimal as_bedrag { get; set; }

    /// <summary>
    /// AutoStand Datum
    /// </summary>
    [Column] public DateTime as_datum { get; set; }

    /// <summary>
    /// AutoStand Id
    /// </summary>
    [Column] public int as_id { get; set; }

    /// <summary>
    /// AutoStand Liters
    /// </summary>
    [Column] public decimal as_liters { get; set; }

    /// <summary>
    /// AutoStand Stand
    /// </summary>
    [Column] public int as_stand { get; set; }


    #region common functions
    /// <summary>
    /// PetaPoco builds rows through this constructor. as_id has the same name as the key of
    /// AutoSchade but belongs to a different table. as_datum must be set before insert, because
    /// DateTime.MinValue falls outside the SQL datetime range.
    /// </summary>
    public AutoStand() { }


    #endregion
  }
}
