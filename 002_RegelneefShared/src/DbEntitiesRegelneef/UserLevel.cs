/*
 * Maps a row of [dbo].[UserLevel], keyed by ul_Id, to three plain properties with no logic.
 */
using System.ComponentModel.DataAnnotations;
using PetaPoco;
namespace DbEntitiesRegelneef
{
	[TableName("[dbo].[UserLevel]")]
	[PrimaryKey("ul_Id")]
	[ExplicitColumns]
	public class UserLevel
	{
		[Column] public int ul_Id { get; set; }
		[Column] public string ul_Oms { get; set; }
		[Column] public string ul_Opm { get; set; }
	}
}
