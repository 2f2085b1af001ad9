/*
 * Maps the Eval table for PetaPoco, keyed by the generated ev_id. Because of ExplicitColumns, only
 * the [Column] properties take part in queries, inserts and updates, and the mapper ignores any
 * property added without that attribute.
 */
using System;
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[Eval]" )]
[PrimaryKey( "ev_id" )]
[ExplicitColumns]
public class Eval
{
    [Column]
    public string ev_beoordelaar {get;set;}
    /// <summary>
    /// Only the Nullable&lt;&gt; properties can carry a database NULL. ev_datinvoer, ev_eg_id and
    /// ev_uk_id hold plain values, so a new object has DateTime.MinValue or 0 in them until they
    /// are set.
    /// </summary>
    [Column]
    public Nullable<DateTime> ev_dat {get;set;}
    [Column]
    public DateTime ev_datinvoer {get;set;}
    [Column]
    public int ev_eg_id {get;set;}
    [Column]
    public Nullable<int> ev_fu_id {get;set;}
    [Column]
    public int ev_id {get;set;}
    [Column]
    public Nullable<int> ev_kl_id {get;set;}
    [Column]
    public string ev_locatie {get;set;}
    [Column]
    public Nullable<int> ev_pl_id {get;set;}
    [Column]
    public Nullable<int> ev_ui_id {get;set;}
    [Column]
    public int ev_uk_id {get;set;}

    
}
