using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// ContactSoort
  /// </summary>
  [TableName("[dbo].[ContactSoort]")]
  [PrimaryKey("cs_id")]
  [ExplicitColumns]
  public class ContactSoort
  {
    /// <summary>
    /// cs_id
    /// </summary>
    [Column] public int cs_id { get; set; }

    /// <summary>
    /// cs_oms
    /// </summary>
    [Column] public string cs_oms { get; set; }


    #region common functions
    /// <summary>
    /// PetaPoco builds rows through this constructor. cs_id is generated on insert and copied back
    /// into the object.
    /// </summary>
    public ContactSoort() { }

    #endregion
  }
}
