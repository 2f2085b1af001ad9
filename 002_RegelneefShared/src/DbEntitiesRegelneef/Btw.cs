using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Btw
  /// </summary>
  [TableName("[dbo].[Btw]")]
  [PrimaryKey("bt_id")]
  [ExplicitColumns]
  public class Btw
  {
    /// <summary>
    /// bt_code
    /// </summary>
    [Column] public string bt_code { get; set; }

    /// <summary>
    /// bt_id
    /// </summary>
    [Column] public int bt_id { get; set; }

    /// <summary>
    /// bt_oms
    /// </summary>
    [Column] public string bt_oms { get; set; }

    /// <summary>
    /// bt_perc
    /// </summary>
    [Column] public decimal bt_perc { get; set; }


    #region common functions
    /// <summary>
    /// PetaPoco builds rows through this constructor. bt_perc is a decimal, so rates keep their
    /// exact value with no floating-point rounding.
    /// </summary>
    public Btw() { }

    #endregion
  }
}
