/*
 * Maps the Klant table for PetaPoco, with kl_id as the generated key. Because of ExplicitColumns,
 * each mapped column needs its own [Column] property here, and properties without it are skipped
 * on load and save. The three address groups (kl_Adres, kl_post_* and kl_postbus_*) are separate
 * string columns, and any of them may be null.
 */
using System;
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[Klant]" )]
[PrimaryKey( "kl_id" )]
[ExplicitColumns]
public class Klant
{
    [Column]
    public int kl_acties {get;set;}
    [Column]
    public string kl_Adres {get;set;}
    [Column]
    public int kl_betaaltermijn {get;set;}
    [Column]
    public Nullable<int> kl_br_id {get;set;}
    [Column]
    public Nullable<int> kl_bt_id {get;set;}
    [Column]
    public string kl_btwnr {get;set;}
    [Column]
    public string kl_cao {get;set;}
    [Column]
    public string kl_certibuffer {get;set;}
    /// <summary>
    /// kl_changed, kl_invoerdat and kl_synced are non-nullable DateTime, so an unset value is
    /// DateTime.MinValue rather than NULL.
    /// </summary>
    [Column]
    public DateTime kl_changed {get;set;}
    [Column]
    public Nullable<int> kl_cs_id {get;set;}
    [Column]
    public string kl_Debnr {get;set;}
    [Column]
    public string kl_email {get;set;}
    [Column]
    public string kl_facebook {get;set;}
    [Column]
    public string kl_fax {get;set;}
    [Column]
    public Nullable<int> kl_fi_id {get;set;}
    [Column]
    public int kl_fo_id {get;set;}
    [Column]
    public string kl_functies {get;set;}
    /// <summary>
    /// kl_grekperc and kl_krediet are decimal, so they hold exact base-10 values such as 12.5
    /// without binary rounding.
    /// </summary>
    [Column]
    public decimal kl_grekperc {get;set;}
    /// <summary>
    /// kl_guid is the only Guid column and may be NULL.
    /// </summary>
    [Column]
    public Nullable<Guid> kl_guid {get;set;}
    [Column]
    public string kl_huisnr {get;set;}
    [Column]
    public int kl_id {get;set;}
    [Column]
    public string kl_idextern {get;set;}
    [Column]
    public DateTime kl_invoerdat {get;set;}
    [Column]
    public Nullable<int> kl_kf_id {get;set;}
    [Column]
    public Nullable<int> kl_kn_id {get;set;}
    [Column]
    public decimal kl_krediet {get;set;}
    /// <summary>
    /// kl_kt_id, kl_fo_id, kl_acties and kl_betaaltermijn are plain ints that default to 0, unlike
    /// the nullable *_id columns around them.
    /// </summary>
    [Column]
    public int kl_kt_id {get;set;}
    [Column]
    public Nullable<int> kl_kv_id {get;set;}
    [Column]
    public string kl_kvk {get;set;}
    [Column]
    public Nullable<int> kl_la_id {get;set;}
    /// <summary>
    /// kl_laatstcontact is the only nullable DateTime in this class.
    /// </summary>
    [Column]
    public Nullable<DateTime> kl_laatstcontact {get;set;}
    [Column]
    public string kl_linkedin {get;set;}
    [Column]
    public string kl_map {get;set;}
    [Column]
    public string kl_Naam {get;set;}
    [Column]
    public string kl_opm {get;set;}
    [Column]
    public string kl_Plaats {get;set;}
    [Column]
    public string kl_post_huisnr {get;set;}
    [Column]
    public string kl_post_plaats {get;set;}
    [Column]
    public string kl_post_postcode {get;set;}
    [Column]
    public string kl_post_straat {get;set;}
    [Column]
    public string kl_post_toev {get;set;}
    [Column]
    public string kl_postbus_nr {get;set;}
    [Column]
    public string kl_postbus_plaats {get;set;}
    [Column]
    public string kl_postbus_postcode {get;set;}
    [Column]
    public string kl_Postcode {get;set;}
    [Column]
    public bool kl_prospect {get;set;}
    [Column]
    public bool kl_slapend {get;set;}
    [Column]
    public DateTime kl_synced {get;set;}
    [Column]
    public string kl_tar {get;set;}
    [Column]
    public string kl_tarmemo {get;set;}
    [Column]
    public string kl_tarperc {get;set;}
    [Column]
    public string kl_tel {get;set;}
    [Column]
    public string kl_toev {get;set;}
    [Column]
    public string kl_twitter {get;set;}
    /// <summary>
    /// kl_us_idComMan and kl_us_idRelbeh are two independent columns, and either may be NULL.
    /// </summary>
    [Column]
    public Nullable<int> kl_us_idComMan {get;set;}
    [Column]
    public Nullable<int> kl_us_idRelbeh {get;set;}
    [Column]
    public string kl_website {get;set;}
    [Column]
    public string kl_zoeknaam {get;set;}

    
}
