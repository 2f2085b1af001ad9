using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// AutoVerhuur
  /// </summary>
  [TableName("[dbo].[AutoVerhuur]")]
  [PrimaryKey("av_id")]
  [ExplicitColumns]
  public class AutoVerhuur
  {
    /// <summary>
    /// av_adres
    /// </summary>
    [Column] public string av_adres { get; set; }

    /// <summary>
    /// av_cont_achter
    /// </summary>
    [Column] public string av_cont_achter { get; set; }

    /// <summary>
    /// av_cont_man
    /// </summary>
    [Column] public bool av_cont_man { get; set; }

    /// <summary>
    /// av_cont_tussen
    /// </summary>
    [Column] public string av_cont_tussen { get; set; }

    /// <summary>
    /// av_cont_voorl
    /// </summary>
    [Column] public string av_cont_voorl { get; set; }

    /// <summary>
    /// av_email
    /// </summary>
    [Column] public string av_email { get; set; }

    /// <summary>
    /// av_Fax
    /// </summary>
    [Column] public string av_Fax { get; set; }

    /// <summary>
    /// av_id
    /// </summary>
    [Column] public int av_id { get; set; }

    /// <summary>
    /// av_Naam
    /// </summary>
    [Column] public string av_Naam { get; set; }

    /// <summary>
    /// av_plaats
    /// </summary>
    [Column] public string av_plaats { get; set; }

    /// <summary>
    /// av_postcode
    /// </summary>
    [Column] public string av_postcode { get; set; }

    /// <summary>
    /// av_tel
    /// </summary>
    [Column] public string av_tel { get; set; }


    #region common functions
    /// <summary>
    /// Parameterless constructor for PetaPoco. av_id is generated on insert and copied back into
    /// the object. All address and contact fields are strings that may be null when a column is
    /// empty. av_cont_man is a non-nullable bool and reads false when the column is unset.
    /// </summary>
    public AutoVerhuur() { }

    #endregion
  }
}
