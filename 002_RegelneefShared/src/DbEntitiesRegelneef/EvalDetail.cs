/*
 * Maps the EvalDetail table for PetaPoco, keyed by the generated ed_id.
 */
using System;
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[EvalDetail]" )]
[PrimaryKey( "ed_id" )]
[ExplicitColumns]
public class EvalDetail
{
    /// <summary>
    /// ed_eo_id may be NULL, while ed_et_id and ed_ev_id are plain ints that default to 0 when
    /// unset.
    /// </summary>
    [Column]
    public Nullable<int> ed_eo_id {get;set;}
    [Column]
    public int ed_et_id {get;set;}
    [Column]
    public int ed_ev_id {get;set;}
    [Column]
    public int ed_id {get;set;}
    [Column]
    public string ed_tekst {get;set;}

    
}
