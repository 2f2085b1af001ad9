using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Bv
  /// </summary>
  [TableName("[dbo].[Bv]")]
  [PrimaryKey("bv_id")]
  [ExplicitColumns]
  public class Bv
  {
    /// <summary>
    /// bv_code
    /// </summary>
    [Column] public string bv_code { get; set; }

    /// <summary>
    /// bv_id
    /// </summary>
    [Column] public int bv_id { get; set; }

    /// <summary>
    /// bv_oms
    /// </summary>
    [Column] public string bv_oms { get; set; }

    /// <summary>
    /// bv_wachtdagcomp
    /// </summary>
    [Column] public decimal bv_wachtdagcomp { get; set; }


    #region common functions
    /// <summary>
    /// PetaPoco builds rows through this constructor. bv_id is generated on insert. bv_wachtdagcomp
    /// is a decimal, so fractional values are stored exactly.
    /// </summary>
    public Bv() { }

    #endregion
  }
}
