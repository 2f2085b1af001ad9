/*
 * Maps the Filiaal table for PetaPoco, with fi_id as the generated key. Each property name is used
 * as the column name exactly as written, so mixed casing such as fi_Adres next to fi_code is sent
 * unchanged.
 */
using System;
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[Filiaal]" )]
[PrimaryKey( "fi_id" )]
[ExplicitColumns]
public class Filiaal
{
    [Column]
    public string fi_Adres {get;set;}
    /// <summary>
    /// fi_af_id may be NULL. fi_fo_id is a plain int and holds 0 if it is never assigned.
    /// </summary>
    [Column]
    public Nullable<int> fi_af_id {get;set;}
    [Column]
    public string fi_bu_uid {get;set;}
    [Column]
    public string fi_code {get;set;}
    [Column]
    public string fi_Email {get;set;}
    [Column]
    public string fi_Fax {get;set;}
    [Column]
    public int fi_fo_id {get;set;}
    [Column]
    public int fi_id {get;set;}
    [Column]
    public string fi_Kvk {get;set;}
    [Column]
    public string fi_map {get;set;}
    [Column]
    public string fi_Naam {get;set;}
    [Column]
    public string fi_Path {get;set;}
    [Column]
    public string fi_Plaats {get;set;}
    [Column]
    public string fi_Postcode {get;set;}
    [Column]
    public string fi_Tel {get;set;}

    
}
