/*
 * Maps the EnergieLev table for PetaPoco; after Insert, PetaPoco writes the generated key back
 * into el_id.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[EnergieLev]" )]
[PrimaryKey( "el_id" )]
[ExplicitColumns]
public class EnergieLev
{
    [Column]
    public int el_id {get;set;}
    [Column]
    public string el_naam {get;set;}

    
}
