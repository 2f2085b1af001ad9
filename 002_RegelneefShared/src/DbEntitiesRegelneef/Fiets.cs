/*
 * Maps the Fiets table for PetaPoco, keyed by the generated fs_id.
 */
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[Fiets]" )]
[PrimaryKey( "fs_id" )]
[ExplicitColumns]
public class Fiets
{
    /// <summary>
    /// fs_dames and fs_ressleutel are bools, while fs_nr, fs_framenr and fs_sleutelnr are strings,
    /// so any leading zeros in them are kept.
    /// </summary>
    [Column]
    public bool fs_dames {get;set;}
    [Column]
    public string fs_framenr {get;set;}
    [Column]
    public int fs_id {get;set;}
    [Column]
    public string fs_nr {get;set;}
    [Column]
    public string fs_opm {get;set;}
    [Column]
    public bool fs_ressleutel {get;set;}
    [Column]
    public string fs_sleutelnr {get;set;}

    
}
