/*
 * Maps the KlantCerti table for PetaPoco, keyed by the generated kc_id; kc_geldigtot may be NULL.
 */
using System;
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[KlantCerti]" )]
[PrimaryKey( "kc_id" )]
[ExplicitColumns]
public class KlantCerti
{
    [Column]
    public int kc_cr_id {get;set;}
    [Column]
    public Nullable<DateTime> kc_geldigtot {get;set;}
    [Column]
    public int kc_id {get;set;}
    [Column]
    public int kc_kl_id {get;set;}

    
}
