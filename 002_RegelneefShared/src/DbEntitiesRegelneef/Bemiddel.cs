using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
  /// <summary>
  /// Bemiddel
  /// </summary>
  [TableName("[dbo].[Bemiddel]")]
  [PrimaryKey("bm_id")]
  [ExplicitColumns]
  public class Bemiddel
  {
    /// <summary>
    /// Acties die op dit bemiddelbureau worden ondernomen
    /// </summary>
    [Column] public int bm_acties { get; set; }

    /// <summary>
    /// Adres Bemiddelbureau
    /// </summary>
    [Column] public string bm_adres { get; set; }

    /// <summary>
    /// BTW bewijs ontvangen
    /// </summary>
    [Column] public bool bm_btwbewijs { get; set; }

    /// <summary>
    /// Btw nummer Bemiddelbureau
    /// </summary>
    [Column] public string bm_btwnr { get; set; }

    /// <summary>
    /// Contactpersoon
    /// </summary>
    [Column] public string bm_contact { get; set; }

    /// <summary>
    /// Eind contract
    /// </summary>
    [Column] public DateTime? bm_contracteind { get; set; }

    /// <summary>
    /// Contract start
    /// </summary>
    [Column] public DateTime? bm_contractstart { get; set; }

    /// <summary>
    /// Crediteur nummer Bemiddelbureau
    /// </summary>
    [Column] public string bm_crednr { get; set; }

    /// <summary>
    /// Opgeslagen documenten
    /// </summary>
    [Column] public int bm_docs_btw { get; set; }

    /// <summary>
    /// Opgeslagen documenten
    /// </summary>
    [Column] public int bm_docs_kvk { get; set; }

    /// <summary>
    /// E-mail
    /// </summary>
    [Column] public string bm_email { get; set; }

    /// <summary>
    /// Fax
    /// </summary>
    [Column] public string bm_fax { get; set; }

    /// <summary>
    /// Formule Bemiddelbureau
    /// </summary>
    [Column] public int bm_fo_id { get; set; }

    /// <summary>
    /// Grekening
    /// </summary>
    [Column] public string bm_grek { get; set; }

    /// <summary>
    /// Grek %
    /// </summary>
    [Column] public decimal bm_grekperc { get; set; }

    /// <summary>
    /// Bemiddelbureau code
    /// </summary>
    [Column] public int bm_id { get; set; }

    /// <summary>
    /// KvK afgiftedatum
    /// </summary>
    [Column] public DateTime? bm_kvkafgiftedatum { get; set; }

    /// <summary>
    /// KvK kopie ontvangen
    /// </summary>
    [Column] public bool bm_kvkkopie { get; set; }

    /// <summary>
    /// KvK nummer Bemiddelbureau
    /// </summary>
    [Column] public string bm_kvknr { get; set; }

    /// <summary>
    /// Locatie
    /// </summary>
    [Column] public int? bm_la_id { get; set; }

    /// <summary>
    /// Map
    /// </summary>
    [Column] public string bm_map { get; set; }

    /// <summary>
    /// Naam Bemiddelbureau
    /// </summary>
    [Column] public string bm_naam { get; set; }

    /// <summary>
    /// Plaats
    /// </summary>
    [Column] public string bm_plaats { get; set; }

    /// <summary>
    /// Postcode
    /// </summary>
    [Column] public string bm_postcode { get; set; }

    /// <summary>
    /// Slapend/Ongeregeld
    /// </summary>
    [Column] public bool bm_slapend { get; set; }

    /// <summary>
    /// Telefoon
    /// </summary>
    [Column] public string bm_tel { get; set; }

    /// <summary>
    /// Telefoon mobiel
    /// </summary>
    [Column] public string bm_telmobiel { get; set; }

    /// <summary>
    /// Verzekerd?
    /// </summary>
    [Column] public bool bm_verzekerd { get; set; }
  }
}
