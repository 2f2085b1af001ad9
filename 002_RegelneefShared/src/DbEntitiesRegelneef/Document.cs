using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Document
  /// </summary>
  [TableName("[dbo].[Document]")]
  [PrimaryKey("dc_id")]
  [ExplicitColumns]
  public class Document
  {
    /// <summary>
    /// dc_cluster
    /// </summary>
    [Column] public int dc_cluster { get; set; }

    /// <summary>
    /// dc_datetime
    /// </summary>
    [Column] public DateTime? dc_datetime { get; set; }

    /// <summary>
    /// dc_extension
    /// </summary>
    [Column] public string dc_extension { get; set; }

    /// <summary>
    /// dc_id
    /// </summary>
    [Column] public int dc_id { get; set; }

    /// <summary>
    /// dc_name
    /// </summary>
    [Column] public string dc_name { get; set; }

    /// <summary>
    /// dc_size
    /// </summary>
    [Column] public int dc_size { get; set; }

    /// <summary>
    /// dc_uid
    /// </summary>
    [Column] public string dc_uid { get; set; }


    #region common functions
    /// <summary>
    /// PetaPoco builds rows through this constructor. dc_datetime is nullable. dc_size is an int,
    /// so sizes above 2147483647 cannot be held. dc_cluster is non-nullable and defaults to 0.
    /// </summary>
    public Document() { }

    #endregion
  }
}
