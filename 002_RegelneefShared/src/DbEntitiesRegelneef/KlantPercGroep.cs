/*
 * Maps the KlantPercGroep table for PetaPoco, with pg_id as the generated key.
 */
using System;
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[KlantPercGroep]" )]
[PrimaryKey( "pg_id" )]
[ExplicitColumns]
public class KlantPercGroep
{
    [Column]
    public int pg_id {get;set;}
    /// <summary>
    /// pg_kl_id and pg_ut_id may be NULL, while pg_order is a plain int that defaults to 0.
    /// </summary>
    [Column]
    public Nullable<int> pg_kl_id {get;set;}
    [Column]
    public string pg_oms {get;set;}
    [Column]
    public int pg_order {get;set;}
    [Column]
    public Nullable<int> pg_ut_id {get;set;}

    
}
