using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Autorijder
  /// </summary>
  [TableName("[dbo].[Autorijder]")]
  [PrimaryKey("ar_id", AutoIncrement = false)]
  [ExplicitColumns]
  public class Autorijder
  {
    /// <summary>
    /// ar_id
    /// </summary>
    [Column] public int ar_id { get; set; }

    /// <summary>
    /// ar_oms
    /// </summary>
    [Column] public string ar_oms { get; set; }

    /// <summary>
    /// ar_omsEn
    /// </summary>
    [Column] public string ar_omsEn { get; set; }


    #region common functions
    /// <summary>
    /// PetaPoco builds rows through this constructor. AutoIncrement = false means the database does
    /// not generate ar_id: set it before Insert, or the row is saved with key 0.
    /// </summary>
    public Autorijder() { }


    #endregion
  }
}
