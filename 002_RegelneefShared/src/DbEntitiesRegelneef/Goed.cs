/*
 * Maps the Goed table for PetaPoco, keyed by the generated gd_id.
 */
using System;
using PetaPoco;

namespace DbEntitiesRegelneef;

[TableName( "[dbo].[Goed]" )]
[PrimaryKey( "gd_id" )]
[ExplicitColumns]
public class Goed
{
    [Column]
    public string gd_certnr {get;set;}
    [Column]
    public string gd_code {get;set;}
    [Column]
    public int gd_fo_id {get;set;}
    /// <summary>
    /// gd_geldigtot and gd_gl_id may be NULL, while gd_fo_id and gd_gs_id are plain ints that
    /// default to 0.
    /// </summary>
    [Column]
    public Nullable<DateTime> gd_geldigtot {get;set;}
    [Column]
    public Nullable<int> gd_gl_id {get;set;}
    [Column]
    public int gd_gs_id {get;set;}
    [Column]
    public int gd_id {get;set;}
    [Column]
    public bool gd_inplanlijsten {get;set;}
    /// <summary>
    /// As a decimal, gd_kosten holds exact base-10 values, so a value like 0.10 is kept without
    /// binary rounding.
    /// </summary>
    [Column]
    public decimal gd_kosten {get;set;}
    [Column]
    public bool gd_kostenuzk {get;set;}
    [Column]
    public string gd_map {get;set;}
    [Column]
    public bool gd_multiuse {get;set;}
    [Column]
    public string gd_oms {get;set;}
    [Column]
    public bool gd_slapend {get;set;}

    
}
