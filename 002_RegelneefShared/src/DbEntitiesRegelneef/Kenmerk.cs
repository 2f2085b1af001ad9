/*
 * Maps the Kenmerk table: a generated key km_id with the text columns km_code and km_oms.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[Kenmerk]" )]
[PrimaryKey( "km_id" )]
[ExplicitColumns]
public class Kenmerk
{
    [Column]
    public string km_code {get;set;}
    [Column]
    public int km_id {get;set;}
    [Column]
    public string km_oms {get;set;}

    
}
