/*
 * Maps rows of the [dbo].[DossierLoc] table for PetaPoco, with dl_id as the key the database
 * generates on insert.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[DossierLoc]" )]
[PrimaryKey( "dl_id" )]
[ExplicitColumns]
public class DossierLoc
{
    [Column]
    public int dl_id {get;set;}
    [Column]
    public string dl_oms {get;set;}
    [Column]
    public bool dl_slapend {get;set;}

    
}
