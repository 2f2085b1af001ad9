/*
 * Maps the Fase table for PetaPoco.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[Fase]" )]
[PrimaryKey( "fa_id", AutoIncrement = false )]
[ExplicitColumns]
public class Fase
{
    [Column]
    public int fa_bo_id {get;set;}
    [Column]
    public string fa_code {get;set;}
    [Column]
    public string fa_codefield {get;set;}
    [Column]
    public int fa_id {get;set;}
    /// <summary>
    /// Because it is a byte, fa_maxweken only holds values from 0 to 255.
    /// </summary>
    [Column]
    public byte fa_maxweken {get;set;}

    
}
