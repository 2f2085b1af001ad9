/*
 * Maps the Inschrijfreden table for PetaPoco, with ir_id as the generated key.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[Inschrijfreden]" )]
[PrimaryKey( "ir_id" )]
[ExplicitColumns]
public class Inschrijfreden
{
    [Column]
    public int ir_id {get;set;}
    [Column]
    public string ir_oms {get;set;}
    [Column]
    public bool ir_slapend {get;set;}

    
}
