using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// CheckDateType
  /// </summary>
  [TableName("[dbo].[CheckDateType]")]
  [PrimaryKey("ct_id")]
  [ExplicitColumns]
  public class CheckDateType
  {
    /// <summary>
    /// ct_id
    /// </summary>
    [Column] public int ct_id { get; set; }

    /// <summary>
    /// ct_oms
    /// </summary>
    [Column] public string ct_oms { get; set; }

    /// <summary>
    /// ct_ta_id
    /// </summary>
    [Column] public int ct_ta_id { get; set; }


    #region common functions
    /// <summary>
    /// PetaPoco builds rows through this constructor. ct_ta_id is a non-nullable int and is saved
    /// as 0 when never assigned.
    /// </summary>
    public CheckDateType() { }

    #endregion
  }
}
