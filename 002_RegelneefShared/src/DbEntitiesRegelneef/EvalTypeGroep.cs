/*
 * Maps the EvalTypeGroep table: a generated key eg_id plus one text column.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[EvalTypeGroep]" )]
[PrimaryKey( "eg_id" )]
[ExplicitColumns]
public class EvalTypeGroep
{
    [Column]
    public int eg_id {get;set;}
    [Column]
    public string eg_oms {get;set;}

    
}
