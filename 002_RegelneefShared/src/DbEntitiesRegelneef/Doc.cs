using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Doc
  /// </summary>
  [TableName("[dbo].[Doc]")]
  [PrimaryKey("do_id")]
  [ExplicitColumns]
  public class Doc
  {
    /// <summary>
    /// Doc Bin date time
    /// </summary>
    [Column] public DateTime? do_bindatetime { get; set; }

    /// <summary>
    /// Doc datum
    /// </summary>
    [Column] public DateTime do_datetime { get; set; }

    /// <summary>
    /// Extension
    /// </summary>
    [Column] public string do_extension { get; set; }

    /// <summary>
    /// Doc Folder
    /// </summary>
    [Column] public int do_fo_id { get; set; }

    /// <summary>
    /// Doc GUID
    /// </summary>
    [Column] public string do_guid { get; set; }

    /// <summary>
    /// Hash
    /// </summary>
    [Column] public string do_hash { get; set; }

    /// <summary>
    /// Id
    /// </summary>
    [Column] public int do_id { get; set; }

    /// <summary>
    /// Doc name
    /// </summary>
    [Column] public string do_name { get; set; }

    /// <summary>
    /// Doc size
    /// </summary>
    [Column] public int do_size { get; set; }

    /// <summary>
    /// Doc Gebruiker
    /// </summary>
    [Column] public int? do_us_id { get; set; }

    /// <summary>
    /// Doc Bin gebruiker
    /// </summary>
    [Column] public int? do_us_idbin { get; set; }
  }
}
