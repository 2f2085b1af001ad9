/*
 * Maps the GoedSoort table for PetaPoco, with a generated key gs_id and two bool flags.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[GoedSoort]" )]
[PrimaryKey( "gs_id" )]
[ExplicitColumns]
public class GoedSoort
{
    [Column]
    public bool gs_eindsign {get;set;}
    [Column]
    public int gs_id {get;set;}
    [Column]
    public string gs_oms {get;set;}
    [Column]
    public bool gs_slapend {get;set;}

    
}
