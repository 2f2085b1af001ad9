/*
 * Maps the FolderSpecial table, whose fs_id the caller supplies on insert. Its fs_ columns belong
 * to this table and not to Fiets.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[FolderSpecial]" )]
[PrimaryKey( "fs_id", AutoIncrement = false )]
[ExplicitColumns]
public class FolderSpecial
{
    [Column]
    public int fs_fo_id {get;set;}
    [Column]
    public int fs_id {get;set;}
    [Column]
    public string fs_oms {get;set;}

    
}
