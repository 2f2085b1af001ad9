/*
 * Maps the FolderLink table for PetaPoco, keyed by the generated fl_id.
 */
using System;
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[FolderLink]" )]
[PrimaryKey( "fl_id" )]
[ExplicitColumns]
public class FolderLink
{
    /// <summary>
    /// Six of the id columns are Nullable&lt;int&gt; and may stay NULL. fl_do_id, fl_dt_id and
    /// fl_fo_id are plain ints that default to 0.
    /// </summary>
    [Column]
    public Nullable<int> fl_autoschade_id {get;set;}
    [Column]
    public Nullable<int> fl_bemiddel_id {get;set;}
    [Column]
    public int fl_do_id {get;set;}
    [Column]
    public int fl_dt_id {get;set;}
    [Column]
    public int fl_fo_id {get;set;}
    [Column]
    public int fl_id {get;set;}
    [Column]
    public Nullable<int> fl_plaatsing_id {get;set;}
    [Column]
    public Nullable<int> fl_uitleen_id {get;set;}
    [Column]
    public Nullable<int> fl_uzk_id {get;set;}
    [Column]
    public Nullable<int> fl_uzkcerti_id {get;set;}

    
}
