using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Certi
  /// </summary>
  [TableName("[dbo].[Certi]")]
  [PrimaryKey("cr_id")]
  [ExplicitColumns]
  public class Certi
  {
    /// <summary>
    /// cr_code
    /// </summary>
    [Column] public string cr_code { get; set; }

    /// <summary>
    /// cr_geldigtot_active
    /// </summary>
    [Column] public bool cr_geldigtot_active { get; set; }

    /// <summary>
    /// cr_id
    /// </summary>
    [Column] public int cr_id { get; set; }

    /// <summary>
    /// cr_nr_active
    /// </summary>
    [Column] public bool cr_nr_active { get; set; }

    /// <summary>
    /// cr_oms
    /// </summary>
    [Column] public string cr_oms { get; set; }

    /// <summary>
    /// cr_slapend
    /// </summary>
    [Column] public bool cr_slapend { get; set; }


    #region common functions
    /// <summary>
    /// The _active flags and cr_slapend all start false, the bool default. A new certificate is
    /// therefore active, with its number and valid-until fields inactive until set.
    /// </summary>
    public Certi() { }

    #endregion
  }
}
