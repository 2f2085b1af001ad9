using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Auto
  /// </summary>
  [TableName("[dbo].[Auto]")]
  [PrimaryKey("au_id")]
  [ExplicitColumns]
  public class Auto
  {
    /// <summary>
    /// Auto acties
    /// </summary>
    [Column] public int au_acties { get; set; }

    /// <summary>
    /// Auto Afmeldennr
    /// </summary>
    [Column] public string au_Afmeldnr { get; set; }

    /// <summary>
    /// Auto APK datum
    /// </summary>
    [Column] public DateTime? au_Apkdat { get; set; }

    /// <summary>
    /// Auto tarieftermijn
    /// </summary>
    [Column] public int? au_at_id { get; set; }

    /// <summary>
    /// Autonr
    /// </summary>
    [Column] public string au_Autonr { get; set; }

    /// <summary>
    /// Auto verhuurder
    /// </summary>
    [Column] public int? au_av_id { get; set; }

    /// <summary>
    /// Auto Bijtelling
    /// </summary>
    [Column] public int au_Bijtelling { get; set; }

    /// <summary>
    /// Auto Brandstof
    /// </summary>
    [Column] public string au_Brandstof { get; set; }

    /// <summary>
    /// Auto Capaciteit
    /// </summary>
    [Column] public int au_Capaciteit { get; set; }

    /// <summary>
    /// au_fi_id
    /// </summary>
    [Column] public int? au_fi_id { get; set; }

    /// <summary>
    /// Auto Fiscale waarde (nieuwprijs)
    /// </summary>
    [Column] public decimal au_FiscaleWaarde { get; set; }

    /// <summary>
    /// au_fo_id
    /// </summary>
    [Column] public int au_fo_id { get; set; }

    /// <summary>
    /// Auto getaxeerd
    /// </summary>
    [Column] public bool au_getaxeerd { get; set; }

    /// <summary>
    /// Auto Id
    /// </summary>
    [Column] public int au_id { get; set; }

    /// <summary>
    /// Auto Kenteken
    /// </summary>
    [Column] public string au_Kenteken { get; set; }

    /// <summary>
    /// Auto Kleur van de Auto
    /// </summary>
    [Column] public string au_Kleur { get; set; }

    /// <summary>
    /// Kmstand
    /// </summary>
    [Column] public int au_Kmstand { get; set; }

    /// <summary>
    /// Kmstand datum
    /// </summary>
    [Column] public DateTime? au_KmstandDat { get; set; }

    /// <summary>
    /// Lease einde datum
    /// </summary>
    [Column] public DateTime? au_LeaseEind { get; set; }

    /// <summary>
    /// Lease maatschappij
    /// </summary>
    [Column] public string au_Leasemij { get; set; }

    /// <summary>
    /// Lease start datum
    /// </summary>
    [Column] public DateTime? au_LeaseStart { get; set; }

    /// <summary>
    /// Map
    /// </summary>
    [Column] public string au_Map { get; set; }

    /// <summary>
    /// Laatste onderhoud datum
    /// </summary>
    [Column] public DateTime? au_onderhoudDat { get; set; }

    /// <summary>
    /// Laatste onderhoud stand
    /// </summary>
    [Column] public int au_onderhoudStand { get; set; }

    /// <summary>
    /// Auto Opmerking
    /// </summary>
    [Column] public string au_Opm { get; set; }

    /// <summary>
    /// Auto Radio
    /// </summary>
    [Column] public bool au_Radio { get; set; }

    /// <summary>
    /// Slapend
    /// </summary>
    [Column] public bool au_Slapend { get; set; }

    /// <summary>
    /// Sleutels locatie
    /// </summary>
    [Column] public string au_sleutelLocatie { get; set; }

    /// <summary>
    /// Tankpas
    /// </summary>
    [Column] public string au_TankPas { get; set; }

    /// <summary>
    /// Auto Tarief
    /// </summary>
    [Column] public decimal au_Tarief { get; set; }

    /// <summary>
    /// Auto type
    /// </summary>
    [Column] public string au_Type { get; set; }


    #region common functions
    /// <summary>
    /// PetaPoco needs this parameterless constructor to build a row it reads. Because of
    /// [ExplicitColumns], only properties marked [Column] are read or written. Non-nullable members
    /// such as au_Kmstand, au_Bijtelling and au_fo_id start at 0 and are saved as 0, not NULL, if
    /// never set. Dates that can be empty (APK, lease start and end, maintenance) are nullable for
    /// that reason.
    /// </summary>
    public Auto() { }


    #endregion
  }
}
