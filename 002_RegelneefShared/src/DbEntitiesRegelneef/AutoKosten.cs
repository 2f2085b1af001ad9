using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// AutoKosten
  /// </summary>
  [TableName("[dbo].[AutoKosten]")]
  [PrimaryKey("ak_id")]
  [ExplicitColumns]
  public class AutoKosten
  {
    /// <summary>
    /// AutoKosten Auto-code
    /// </summary>
    [Column] public int ak_au_id { get; set; }

    /// <summary>
    /// AutoKosten Bedrag
    /// </summary>
    [Column] public decimal ak_bedrag { get; set; }

    /// <summary>
    /// AutoKosten Datum
    /// </summary>
    [Column] public DateTime ak_datum { get; set; }

    /// <summary>
    /// AutoKosten Id
    /// </summary>
    [Column] public int ak_id { get; set; }

    /// <summary>
    /// Autokosten Kostensoort
    /// </summary>
    [Column] public int ak_ks_id { get; set; }

    /// <summary>
    /// AutoKosten Opmerking
    /// </summary>
    [Column] public string ak_opmerk { get; set; }


    #region common functions
    /// <summary>
    /// Used by PetaPoco when it loads rows. ak_datum is a non-nullable DateTime, so an unset value
    /// is DateTime.MinValue (year 1). That date is below what a SQL Server datetime column accepts,
    /// so set it before inserting.
    /// </summary>
    public AutoKosten() { }


    #endregion
  }
}
