/*
 * PetaPoco row classes, one per table in the dbo schema, used to read and write those tables as
 * objects. Each class names its table with TableName and its key column with PrimaryKey.
 * ExplicitColumns limits mapping to properties marked Column, so a property added without that
 * attribute is ignored by queries and inserts. Property names equal the column names, and each
 * starts with a short per-table prefix. Keys are int and, except in Week, use PetaPoco's default
 * of an auto-increment key, so inserts leave the key to the database and PetaPoco copies the
 * generated value back into the object.
 */
using System;
using PetaPoco;

namespace DbEntitiesRegelneef
{
    #region Database entities
    /// <summary>
    /// wn_phoneId, wn_phoneNr and wn_wabaId are plain strings; nothing here checks their format or
    /// length, so any limit comes from the table itself.
    /// </summary>
    [PetaPoco.TableName("[dbo].[WabNumber]")]
	[PetaPoco.PrimaryKey("wn_id")]
	[ExplicitColumns]
    public class WabNumber 
    {
		[PetaPoco.Column] public int wn_id { get; set; }
		[PetaPoco.Column] public string wn_name { get; set; }
		[PetaPoco.Column] public string wn_phoneId { get; set; }
		[PetaPoco.Column] public string wn_phoneNr { get; set; }
		[PetaPoco.Column] public string wn_wabaId { get; set; }
	}
    /// <summary>
    /// Columns are listed alphabetically rather than key first; PetaPoco maps by name, so the order
    /// has no effect.
    /// </summary>
    [PetaPoco.TableName("[dbo].[WabReaction]")]
	[PetaPoco.PrimaryKey("wr_id")]
	[ExplicitColumns]
    public class WabReaction 
    {
		[PetaPoco.Column] public string wr_emoji { get; set; }
		[PetaPoco.Column] public int wr_id { get; set; }
		/// <summary>
		/// wr_received is non-nullable, so a new instance holds DateTime.MinValue until it is set;
		/// give it a real time before inserting.
		/// </summary>
		[PetaPoco.Column] public DateTime wr_received { get; set; }
		[PetaPoco.Column] public int wr_wm_id { get; set; }
	}
    /// <summary>
    /// Its key column wt_id has the same name as Werktijd's key, but the two classes map different
    /// tables, so the prefix alone doesn't identify the table.
    /// </summary>
    [PetaPoco.TableName("[dbo].[WabTemplate]")]
	[PetaPoco.PrimaryKey("wt_id")]
	[ExplicitColumns]
    public class WabTemplate 
    {
		[PetaPoco.Column] public string wt_category { get; set; }
		[PetaPoco.Column] public string wt_headerFormat { get; set; }
		[PetaPoco.Column] public int wt_id { get; set; }
		[PetaPoco.Column] public string wt_language { get; set; }
		[PetaPoco.Column] public string wt_metaId { get; set; }
		[PetaPoco.Column] public string wt_name { get; set; }
		[PetaPoco.Column] public string wt_parameterFormat { get; set; }
		[PetaPoco.Column] public string wt_status { get; set; }
	}
    [PetaPoco.TableName("[dbo].[WabTemplateButton]")]
	[PetaPoco.PrimaryKey("tb_id")]
	[ExplicitColumns]
    public class WabTemplateButton 
    {
		[PetaPoco.Column] public int tb_id { get; set; }
		[PetaPoco.Column] public string tb_phoneNr { get; set; }
		[PetaPoco.Column] public string tb_text { get; set; }
		[PetaPoco.Column] public string tb_type { get; set; }
		[PetaPoco.Column] public string tb_url { get; set; }
		[PetaPoco.Column] public int tb_wt_id { get; set; }
	}
    [PetaPoco.TableName("[dbo].[WabTemplateComp]")]
	[PetaPoco.PrimaryKey("tc_id")]
	[ExplicitColumns]
    public class WabTemplateComp 
    {
		[PetaPoco.Column] public int tc_id { get; set; }
		[PetaPoco.Column] public string tc_params { get; set; }
		[PetaPoco.Column] public string tc_text { get; set; }
		[PetaPoco.Column] public string tc_type { get; set; }
		[PetaPoco.Column] public int tc_wt_id { get; set; }
	}
    [PetaPoco.TableName("[dbo].[WaterLev]")]
	[PetaPoco.PrimaryKey("wl_id")]
	[ExplicitColumns]
    public class WaterLev 
    {
		[PetaPoco.Column] public int wl_id { get; set; }
		[PetaPoco.Column] public string wl_oms { get; set; }
	}
    [PetaPoco.TableName("[dbo].[WebForm]")]
	[PetaPoco.PrimaryKey("wf_id")]
	[ExplicitColumns]
    public class WebForm 
    {
		[PetaPoco.Column] public int wf_id { get; set; }
		[PetaPoco.Column] public string wf_oms { get; set; }
		[PetaPoco.Column] public int wf_up_id { get; set; }
		[PetaPoco.Column] public string wf_url { get; set; }
	}
    /// <summary>
    /// AutoIncrement=false means the database does not generate we_id: callers must set it before
    /// Insert, or the row is written with the default 0.
    /// </summary>
    [PetaPoco.TableName("[dbo].[Week]")]
	[PetaPoco.PrimaryKey("we_id", AutoIncrement=false)]
	[ExplicitColumns]
    public class Week 
    {
		[PetaPoco.Column] public int we_id { get; set; }
		[PetaPoco.Column] public DateTime we_start { get; set; }
		[PetaPoco.Column] public int we_week { get; set; }
	}
    [PetaPoco.TableName("[dbo].[WeekLoonComp]")]
	[PetaPoco.PrimaryKey("wc_id")]
	[ExplicitColumns]
    public class WeekLoonComp 
    {
		/// <summary>
		/// Quantities and amounts use decimal, which keeps exact base-10 values, e.g. 0.1 + 0.2 is
		/// exactly 0.3, unlike double.
		/// </summary>
		[PetaPoco.Column] public decimal wc_aantal { get; set; }
		[PetaPoco.Column] public decimal wc_aantalauto { get; set; }
		[PetaPoco.Column] public decimal wc_bedrag { get; set; }
		[PetaPoco.Column] public string wc_eenheidoms { get; set; }
		[PetaPoco.Column] public decimal wc_factbedrag { get; set; }
		[PetaPoco.Column] public decimal wc_facttotaal { get; set; }
		[PetaPoco.Column] public int wc_id { get; set; }
		[PetaPoco.Column] public int wc_lc_id { get; set; }
		[PetaPoco.Column] public decimal wc_loonbedrag { get; set; }
		[PetaPoco.Column] public int wc_lp_id { get; set; }
		[PetaPoco.Column] public int wc_pc_id { get; set; }
		[PetaPoco.Column] public int wc_pw_id { get; set; }
	}
    [PetaPoco.TableName("[dbo].[WeekUren]")]
	[PetaPoco.PrimaryKey("wu_id")]
	[ExplicitColumns]
    public class WeekUren 
    {
		/// <summary>
		/// Nothing in this class derives wu_totaal or the verschil columns from the other values;
		/// they are stored exactly as given.
		/// </summary>
		[PetaPoco.Column] public decimal wu_di { get; set; }
		[PetaPoco.Column] public decimal wu_do { get; set; }
		[PetaPoco.Column] public int wu_id { get; set; }
		[PetaPoco.Column] public decimal wu_loontotaal { get; set; }
		[PetaPoco.Column] public decimal wu_ma { get; set; }
		[PetaPoco.Column] public decimal wu_omzetcalc { get; set; }
		[PetaPoco.Column] public decimal wu_omzetfact { get; set; }
		[PetaPoco.Column] public decimal wu_omzetverschil { get; set; }
		[PetaPoco.Column] public int wu_pp_id { get; set; }
		[PetaPoco.Column] public decimal wu_totaal { get; set; }
		[PetaPoco.Column] public decimal wu_urenfact { get; set; }
		[PetaPoco.Column] public decimal wu_urenverschil { get; set; }
		[PetaPoco.Column] public decimal wu_vr { get; set; }
		[PetaPoco.Column] public decimal wu_wo { get; set; }
		[PetaPoco.Column] public decimal wu_za { get; set; }
		[PetaPoco.Column] public decimal wu_zo { get; set; }
	}
    [PetaPoco.TableName("[dbo].[Werktijd]")]
	[PetaPoco.PrimaryKey("wt_id")]
	[ExplicitColumns]
    public class Werktijd 
    {
		[PetaPoco.Column] public int wt_id { get; set; }
		[PetaPoco.Column] public string wt_oms { get; set; }
	}
    [PetaPoco.TableName("[dbo].[ZorgVerz]")]
	[PetaPoco.PrimaryKey("zv_id")]
	[ExplicitColumns]
    public class ZorgVerz 
    {
		[PetaPoco.Column] public string zv_codefin { get; set; }
		[PetaPoco.Column] public int zv_id { get; set; }
		[PetaPoco.Column] public string zv_naam { get; set; }
	}

	#endregion
}
