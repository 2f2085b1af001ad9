using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Branche
  /// </summary>
  [TableName("[dbo].[Branche]")]
  [PrimaryKey("br_id")]
  [ExplicitColumns]
  public class Branche
  {
    /// <summary>
    /// br_id
    /// </summary>
    [Column] public int br_id { get; set; }

    /// <summary>
    /// br_oms
    /// </summary>
    [Column] public string br_oms { get; set; }


    #region common functions
    /// <summary>
    /// PetaPoco builds rows through this constructor. br_id is generated on insert and copied back
    /// into the object.
    /// </summary>
    public Branche() { }
    #endregion
  }
}
