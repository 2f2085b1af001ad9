/*
 * Maps the KlantNiveau table for PetaPoco, with kn_id as the generated key.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[KlantNiveau]" )]
[PrimaryKey( "kn_id" )]
[ExplicitColumns]
public class KlantNiveau
{
    [Column]
    public string kn_code {get;set;}
    [Column]
    public int kn_id {get;set;}
    [Column]
    public bool kn_slapend {get;set;}

    
}
