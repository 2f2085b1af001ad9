/*
 * Maps the FunctieTabel table; PetaPoco inserts ft_id as given rather than generating it.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[FunctieTabel]" )]
[PrimaryKey( "ft_id", AutoIncrement = false )]
[ExplicitColumns]
public class FunctieTabel
{
    [Column]
    public int ft_id {get;set;}
    [Column]
    public string ft_oms {get;set;}

    
}
