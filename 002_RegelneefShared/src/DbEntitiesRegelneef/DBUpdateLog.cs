using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// DBUpdateLog
  /// </summary>
  [TableName("[dbo].[DBUpdateLog]")]
  [PrimaryKey("ug_id")]
  [ExplicitColumns]
  public class DBUpdateLog
  {
    /// <summary>
    /// ug_datetime
    /// </summary>
    [Column] public DateTime ug_datetime { get; set; }

    /// <summary>
    /// ug_id
    /// </summary>
    [Column] public int ug_id { get; set; }

    /// <summary>
    /// ug_logtext
    /// </summary>
    [Column] public string ug_logtext { get; set; }

    /// <summary>
    /// ug_passed
    /// </summary>
    [Column] public bool ug_passed { get; set; }

    /// <summary>
    /// ug_version
    /// </summary>
    [Column] public int? ug_version { get; set; }


    #region common functions
    /// <summary>
    /// Used by PetaPoco. ug_version is nullable, so a log entry can exist without a version.
    /// ug_datetime must be set before insert, because DateTime.MinValue is outside the SQL datetime
    /// range.
    /// </summary>
    public DBUpdateLog() { }


    #endregion
  }
}
