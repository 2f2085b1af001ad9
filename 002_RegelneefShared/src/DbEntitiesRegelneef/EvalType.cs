/*
 * Maps the EvalType table for PetaPoco, with et_id as the generated key.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[EvalType]" )]
[PrimaryKey( "et_id" )]
[ExplicitColumns]
public class EvalType
{
    [Column]
    public int et_colwidth {get;set;}
    [Column]
    public int et_eg_id {get;set;}
    [Column]
    public int et_id {get;set;}
    [Column]
    public string et_oms {get;set;}
    /// <summary>
    /// et_order and et_colwidth are plain ints, so a new object carries 0 in both until they are
    /// set.
    /// </summary>
    [Column]
    public int et_order {get;set;}

    
}
