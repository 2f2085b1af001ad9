using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// CaoUren
  /// </summary>
  [TableName("[dbo].[CaoUren]")]
  [PrimaryKey("cu_id")]
  [ExplicitColumns]
  public class CaoUren
  {
    /// <summary>
    /// cu_code
    /// </summary>
    [Column] public string cu_code { get; set; }

    /// <summary>
    /// cu_id
    /// </summary>
    [Column] public int cu_id { get; set; }

    /// <summary>
    /// cu_uren
    /// </summary>
    [Column] public decimal cu_uren { get; set; }


    #region common functions
    /// <summary>
    /// PetaPoco builds rows through this constructor. cu_uren is a decimal, so hour counts keep
    /// their fractions exactly.
    /// </summary>
    public CaoUren() { }
    #endregion
  }
}
