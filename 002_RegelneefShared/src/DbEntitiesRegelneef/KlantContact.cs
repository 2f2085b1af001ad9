/*
 * Maps the KlantContact table for PetaPoco, with kc_id as the generated key. KlantCao and
 * KlantCerti use the same kc_ prefix, but TableName binds each class to its own table, so the same
 * property names do not clash.
 */
using System;
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[KlantContact]" )]
[PrimaryKey( "kc_id" )]
[ExplicitColumns]
public class KlantContact
{
    [Column]
    public string kc_adres {get;set;}
    [Column]
    public string kc_contactpersoon {get;set;}
    /// <summary>
    /// kc_cs_id, kc_datum, kc_kl_id and kc_us_id are the nullable columns. Every other non-key
    /// column here is a string.
    /// </summary>
    [Column]
    public Nullable<int> kc_cs_id {get;set;}
    [Column]
    public Nullable<DateTime> kc_datum {get;set;}
    [Column]
    public string kc_email {get;set;}
    [Column]
    public string kc_fax {get;set;}
    [Column]
    public string kc_huisnr {get;set;}
    [Column]
    public int kc_id {get;set;}
    [Column]
    public Nullable<int> kc_kl_id {get;set;}
    [Column]
    public string kc_memo {get;set;}
    [Column]
    public string kc_naam {get;set;}
    [Column]
    public string kc_onderwerp {get;set;}
    [Column]
    public string kc_plaats {get;set;}
    [Column]
    public string kc_postcode {get;set;}
    [Column]
    public string kc_tel {get;set;}
    [Column]
    public string kc_telmobiel {get;set;}
    [Column]
    public string kc_toev {get;set;}
    [Column]
    public Nullable<int> kc_us_id {get;set;}

    
}
