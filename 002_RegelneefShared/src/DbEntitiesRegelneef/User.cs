/*
 * Maps one row of [dbo].[Users] to a PetaPoco object with no logic of its own. Under
 * ExplicitColumns only [Column] properties are mapped. Each unnamed [Column] uses its property
 * name as the column name, so renaming a property changes the SQL that reads and writes it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using PetaPoco;
namespace DbEntitiesRegelneef
{
	[TableName("[dbo].[Users]")]
	[PrimaryKey("us_id")]
	[ExplicitColumns]
	public class User
	{
		[Column] public bool us_actief { get; set; }
		[Column] public string us_afkort { get; set; }
		[Column] public DateTime? us_autostand_einddat { get; set; }
		[Column] public DateTime? us_autostand_startdat { get; set; }
		[Column] public string us_ChangesShownVersion { get; set; }
		[Column] public string us_code { get; set; }
		[Column] public string us_email { get; set; }
		[Column] public int us_evalTypeGroep { get; set; }
		[Column] public int us_exportKlantDefault { get; set; }
		[Column] public int us_exportPlaatsingDefault { get; set; }
		[Column] public int us_exportUzkDefault { get; set; }
		[Column] public int us_exportWerkbriefDefault { get; set; }
		[Column] public int? us_fi_id { get; set; }
		[Column] public int us_filesSortOrder { get; set; }
		[Column] public bool us_filterEigenFiliaal { get; set; }
		[Column] public string us_functie { get; set; }
		[Column] public bool us_gridHorzLines { get; set; }
		[Column] public bool us_gridIndicator { get; set; }
		[Column] public bool us_gridRowColours { get; set; }
		/// <summary>
		/// This is the key named in PrimaryKey. PetaPoco treats it as auto-increment by default, so
		/// Insert leaves it out and writes the generated value back here.
		/// </summary>
		[Column] public int us_id { get; set; }
		[Column] public bool us_importuzkDeleteFile { get; set; }
		[Column] public int us_importuzkFiliaal { get; set; }
		[Column] public bool us_keypaired { get; set; }
		[Column] public string us_language { get; set; }
		[Column] public bool us_logA { get; set; }
		[Column] public bool us_logB { get; set; }
		[Column] public string us_Login { get; set; }
		[Column] public string us_Naam { get; set; }
		[Column] public string us_preferences { get; set; }
		[Column] public string us_scanpath { get; set; }
		[Column] public string us_skinname { get; set; }
		[Column] public string us_smsnaam { get; set; }
		/// <summary>
		/// UserLevel and UserLog both use the ul_ prefix, so the name alone doesn't say which table
		/// this matches. Being non-nullable, it is written as 0 if never set.
		/// </summary>
		[Column] public int us_ul_id { get; set; }
	}
}
