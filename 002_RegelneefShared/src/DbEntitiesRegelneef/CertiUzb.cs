using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// CertiUzb
  /// </summary>
  [TableName("[dbo].[CertiUzb]")]
  [PrimaryKey("cr_id")]
  [ExplicitColumns]
  public class CertiUzb
  {
    /// <summary>
    /// cr_code
    /// </summary>
    [Column] public string cr_code { get; set; }

    /// <summary>
    /// cr_id
    /// </summary>
    [Column] public int cr_id { get; set; }

    /// <summary>
    /// cr_oms
    /// </summary>
    [Column] public string cr_oms { get; set; }
  }
}
