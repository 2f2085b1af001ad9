using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// DocType
  /// </summary>
  [TableName("[dbo].[DocType]")]
  [PrimaryKey("dt_id", AutoIncrement = false)]
  [ExplicitColumns]
  public class DocType
  {
    /// <summary>
    /// dt_code
    /// </summary>
    [Column] public string dt_code { get; set; }

    /// <summary>
    /// dt_fc_id
    /// </summary>
    [Column] public int dt_fc_id { get; set; }

    /// <summary>
    /// dt_id
    /// </summary>
    [Column] public int dt_id { get; set; }

    /// <summary>
    /// dt_multidoc
    /// </summary>
    [Column] public bool dt_multidoc { get; set; }

    /// <summary>
    /// dt_name
    /// </summary>
    [Column] public string dt_name { get; set; }

    /// <summary>
    /// dt_nameEn
    /// </summary>
    [Column] public string dt_nameEn { get; set; }


    #region common functions
    /// <summary>
    /// dt_multidoc starts false, the same as the bool default. dt_id must be supplied by the caller
    /// because AutoIncrement = false. dt_fc_id is a non-nullable int and defaults to 0.
    /// </summary>
    public DocType() { this.dt_multidoc = false; }


    #endregion
  }
}
