/*
 * Maps the Folder table for PetaPoco, with fo_id as the generated key.
 */
using System;
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[Folder]" )]
[PrimaryKey( "fo_id" )]
[ExplicitColumns]
public class Folder
{
    [Column]
    public bool fo_bin {get;set;}
    [Column]
    public Nullable<int> fo_fc_id {get;set;}
    [Column]
    public int fo_id {get;set;}
    /// <summary>
    /// fo_idparent is a required int, while fo_idroot and fo_fc_id may be NULL.
    /// </summary>
    [Column]
    public int fo_idparent {get;set;}
    [Column]
    public Nullable<int> fo_idroot {get;set;}
    [Column]
    public string fo_name {get;set;}
    [Column]
    public string fo_path {get;set;}

    
}
