using PetaPoco;

namespace DbEntitiesRegelneef;

/// <summary>
/// Maps the EvalTypeOptie table for PetaPoco, with eo_id as the generated key.
/// </summary>
[TableName( "[dbo].[EvalTypeOptie]" )]
[PrimaryKey( "eo_id" )]
[ExplicitColumns]
public class EvalTypeOptie
{
    [Column]
    public int eo_et_id {get;set;}
    [Column]
    public int eo_id {get;set;}
    /// <summary>
    /// eo_kleur is stored as an int, and like eo_order and eo_et_id it cannot hold NULL.
    /// </summary>
    [Column]
    public int eo_kleur {get;set;}
    [Column]
    public string eo_oms {get;set;}
    [Column]
    public int eo_order {get;set;}

    
}
