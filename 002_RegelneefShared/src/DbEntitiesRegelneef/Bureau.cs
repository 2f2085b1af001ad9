/*
 * Maps one Bureau table row through PetaPoco, keyed by the string bu_uid, which the database does
 * not generate.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Bureau
  /// </summary>
  [TableName("[dbo].[Bureau]")]
  [PrimaryKey("bu_uid", AutoIncrement = false)]
  [ExplicitColumns]
  public class Bureau
  {
    /// <summary>
    /// bu_naam
    /// </summary>
    [Column] public string bu_naam { get; set; }

    /// <summary>
    /// bu_uid
    /// </summary>
    [Column] public string bu_uid { get; set; }


    #region common functions
    /// <summary>
    /// Leaves bu_uid null, so the key must be assigned before inserting.
    /// </summary>
    public Bureau() { }

    #endregion
  }
}
