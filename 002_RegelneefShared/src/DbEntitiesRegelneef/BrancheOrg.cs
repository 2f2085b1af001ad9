/*
 * Maps one row of the BrancheOrg table to an object through PetaPoco; bo_id is not
 * auto-incremented, so callers must assign it before inserting.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// BrancheOrg
  /// </summary>
  [TableName("[dbo].[BrancheOrg]")]
  [PrimaryKey("bo_id", AutoIncrement = false)]
  [ExplicitColumns]
  public class BrancheOrg
  {
    /// <summary>
    /// bo_id
    /// </summary>
    [Column] public int bo_id { get; set; }

    /// <summary>
    /// bo_naam
    /// </summary>
    [Column] public string bo_naam { get; set; }


    #region common functions
    /// <summary>
    /// Sets nothing, so bo_id starts at 0 and bo_naam at null.
    /// </summary>
    public BrancheOrg() { }

    #endregion
  }
}
