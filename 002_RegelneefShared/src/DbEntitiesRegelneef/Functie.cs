/*
 * Maps the Functie table for PetaPoco, with fu_id as the generated key.
 */
using System;
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[Functie]" )]
[PrimaryKey( "fu_id" )]
[ExplicitColumns]
public class Functie
{
    [Column]
    public string fu_Code {get;set;}
    /// <summary>
    /// fu_fg_id may be NULL, while fu_slapend is a plain bool that defaults to false.
    /// </summary>
    [Column]
    public Nullable<int> fu_fg_id {get;set;}
    [Column]
    public int fu_id {get;set;}
    [Column]
    public string fu_Oms {get;set;}
    [Column]
    public string fu_Readcode {get;set;}
    [Column]
    public bool fu_slapend {get;set;}

    
}
