using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// AutoOpmerk
  /// </summary>
  [TableName("[dbo].[AutoOpmerk]")]
  [PrimaryKey("ao_id")]
  [ExplicitColumns]
  public class AutoOpmerk
  {
    /// <summary>
    /// AutoOpmerk Auto-code
    /// </summary>
    [Column] public int? ao_au_id { get; set; }

    /// <summary>
    /// AutoOpmerk Datum
    /// </summary>
    [Column] public DateTime? ao_datum { get; set; }

    /// <summary>
    /// AutoOpmerk Id
    /// </summary>
    [Column] public int ao_id { get; set; }

    /// <summary>
    /// AutoOpmerk Opmerking
    /// </summary>
    [Column] public string ao_opm { get; set; }

    /// <summary>
    /// AutoOpmerk Gebruiker-code
    /// </summary>
    [Column] public int? ao_us_id { get; set; }


    #region common functions
    /// <summary>
    /// Parameterless for PetaPoco. The car, date and user links are nullable, so a note can be
    /// stored without any of them. Code reading those fields must handle null.
    /// </summary>
    public AutoOpmerk() { }


    #endregion
  }
}
