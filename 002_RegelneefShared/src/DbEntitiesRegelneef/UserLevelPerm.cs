/*
 * Maps a row of [dbo].[UserLevelPerm], which holds five bool permission flags for one pair of
 * up_ul_id and up_af_id. No code here checks that a pair is unique.
 */
using System.ComponentModel.DataAnnotations;
using PetaPoco;
namespace DbEntitiesRegelneef
{
	[TableName("[dbo].[UserLevelPerm]")]
	[PrimaryKey("up_id")]
	[ExplicitColumns]
	public class UserLevelPerm
	{
		[Column] public int up_af_id { get; set; }
		[Column] public bool up_delete { get; set; }
		[Column] public bool up_edit { get; set; }
		[Column] public bool up_enabled { get; set; }
		[Column] public int up_id { get; set; }
		[Column] public bool up_insert { get; set; }
		[Column] public int up_ul_id { get; set; }
		[Column] public bool up_view { get; set; }
	}
}
