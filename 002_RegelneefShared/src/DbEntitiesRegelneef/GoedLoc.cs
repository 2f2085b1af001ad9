/*
 * Maps the GoedLoc table for PetaPoco, with gl_id as the generated key.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[GoedLoc]" )]
[PrimaryKey( "gl_id" )]
[ExplicitColumns]
public class GoedLoc
{
    [Column]
    public int gl_id {get;set;}
    [Column]
    public string gl_oms {get;set;}
    [Column]
    public bool gl_slapend {get;set;}

    
}
