using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// CommStatus
  /// </summary>
  [TableName("[dbo].[CommStatus]")]
  [PrimaryKey("cs_id")]
  [ExplicitColumns]
  public class CommStatus
  {
    /// <summary>
    /// CommonStatus Id
    /// </summary>
    [Column] public int cs_id { get; set; }

    /// <summary>
    /// CommonStatus Omschrijving
    /// </summary>
    [Column] public string cs_oms { get; set; }
  }
}
