using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Beschikbaar
  /// </summary>
  [TableName("[dbo].[Beschikbaar]")]
  [PrimaryKey("bb_id")]
  [ExplicitColumns]
  public class Beschikbaar
  {
    /// <summary>
    /// bb_id
    /// </summary>
    [Column] public int bb_id { get; set; }

    /// <summary>
    /// bb_oms
    /// </summary>
    [Column] public string bb_oms { get; set; }
  }
}
