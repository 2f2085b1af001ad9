/*
 * Maps the FiliaalRechten table for PetaPoco.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[FiliaalRechten]" )]
[PrimaryKey( "fr_id", AutoIncrement = false )]
[ExplicitColumns]
public class FiliaalRechten
{
    [Column]
    public int fr_id {get;set;}
    [Column]
    public string fr_oms {get;set;}
    [Column]
    public string fr_omsEn {get;set;}

    
}
