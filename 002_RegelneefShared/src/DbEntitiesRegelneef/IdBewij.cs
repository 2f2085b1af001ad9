/*
 * Maps the [dbo].[IdBewijs] table; the TableName attribute, not the class name, decides which
 * table PetaPoco queries.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[IdBewijs]" )]
[PrimaryKey( "id_id", AutoIncrement = false )]
[ExplicitColumns]
public class IdBewij
{
    [Column]
    public int id_id {get;set;}
    [Column]
    public string id_oms {get;set;}

    
}
