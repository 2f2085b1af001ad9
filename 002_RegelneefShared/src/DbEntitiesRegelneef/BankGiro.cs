using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// BankGiro
  /// </summary>
  [TableName("[dbo].[BankGiro]")]
  [PrimaryKey("bg_id")]
  [ExplicitColumns]
  public class BankGiro
  {
    /// <summary>
    /// bg_id
    /// </summary>
    [Column] public int bg_id { get; set; }

    /// <summary>
    /// bg_oms
    /// </summary>
    [Column] public string bg_oms { get; set; }

    /// <summary>
    /// bg_slapend
    /// </summary>
    [Column] public bool bg_slapend { get; set; }


    #region common functions
    /// <summary>
    /// bg_slapend starts false, so a newly created entry is active. This matches the bool default,
    /// so the result is the same with or without the assignment.
    /// </summary>
    public BankGiro() { bg_slapend = false; }
    #endregion
  }
}
