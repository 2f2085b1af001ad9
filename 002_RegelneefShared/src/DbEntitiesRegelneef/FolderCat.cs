/*
 * Maps the FolderCat table. fc_id is not generated, so it must be set before Insert.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[FolderCat]" )]
[PrimaryKey( "fc_id", AutoIncrement = false )]
[ExplicitColumns]
public class FolderCat
{
    [Column]
    public int fc_id {get;set;}
    [Column]
    public string fc_name {get;set;}

    
}
