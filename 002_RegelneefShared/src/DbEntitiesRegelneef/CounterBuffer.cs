using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// CounterBuffer
  /// </summary>
  [TableName("[dbo].[CounterBuffer]")]
  [PrimaryKey("cb_id")]
  [ExplicitColumns]
  public class CounterBuffer
  {
    /// <summary>
    /// CounterBuffer Buffered Id
    /// </summary>
    [Column] public int cb_bufferedId { get; set; }

    /// <summary>
    /// CounterBuffer Guid
    /// </summary>
    [Column] public string cb_guid { get; set; }

    /// <summary>
    /// CounterBuffer Guid Timestamp
    /// </summary>
    [Column] public DateTime? cb_guidtimestamp { get; set; }

    /// <summary>
    /// CounterBuffer Id
    /// </summary>
    [Column] public int cb_id { get; set; }

    /// <summary>
    /// CounterBuffer Key
    /// </summary>
    [Column] public string cb_key { get; set; }


    #region common functions
    /// <summary>
    /// PetaPoco builds rows through this constructor. cb_guidtimestamp is nullable, so a row can
    /// exist without any guid timestamp. cb_bufferedId is non-nullable and defaults to 0 if never
    /// assigned.
    /// </summary>
    public CounterBuffer() { }

    #endregion
  }
}
