/*
 * Maps the FunctieGroep table: a generated key fg_id and the text fg_oms.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[FunctieGroep]" )]
[PrimaryKey( "fg_id" )]
[ExplicitColumns]
public class FunctieGroep
{
    [Column]
    public int fg_id {get;set;}
    [Column]
    public string fg_oms {get;set;}

    
}
