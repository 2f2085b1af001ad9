using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// AutoSchade
  /// </summary>
  [TableName("[dbo].[AutoSchade]")]
  [PrimaryKey("as_id")]
  [ExplicitColumns]
  public class AutoSchade
  {
    /// <summary>
    /// AutoSchade Auto-code
    /// </summary>
    [Column] public int as_au_id { get; set; }

    /// <summary>
    /// AutoSchade Map Algemene-docs
    /// </summary>
    [Column] public int as_docs_alg { get; set; }

    /// <summary>
    /// AutoSchade Id
    /// </summary>
    [Column] public int as_id { get; set; }

    /// <summary>
    /// AutoSchade Reparatie datum
    /// </summary>
    [Column] public DateTime? as_reparatieDatum { get; set; }

    /// <summary>
    /// AutoSchade Schade aan
    /// </summary>
    [Column] public string as_schadeAan { get; set; }

    /// <summary>
    /// AutoSchade Datum schade
    /// </summary>
    [Column] public DateTime as_schadeDatum { get; set; }

    /// <summary>
    /// AutoSchade schade
    /// </summary>
    [Column] public string as_schadeOms { get; set; }

    /// <summary>
    /// AutoSchade Uitkering-code
    /// </summary>
    [Column] public int? as_uk_id { get; set; }

    /// <summary>
    /// AutoSchade Verhaalbaar
    /// </summary>
    [Column] public bool as_verhaalbaar { get; set; }


    #region common functions
    /// <summary>
    /// as_verhaalbaar starts false, the same as the bool default, so a new damage record is not
    /// recoverable unless it is set. as_schadeDatum is non-nullable and must be set before saving,
    /// because DateTime.MinValue cannot be stored in a SQL datetime column.
    /// </summary>
    public AutoSchade() { as_verhaalbaar = false; }


    #endregion
  }
}
