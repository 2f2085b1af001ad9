/*
 * Maps a row of [dbo].[UsersRep]: the key ur_id plus four ids, all non-nullable ints, so any id
 * left unset is written as 0.
 */
using System.ComponentModel.DataAnnotations;
using PetaPoco;
namespace DbEntitiesRegelneef
{
	[TableName("[dbo].[UsersRep]")]
	[PrimaryKey("ur_id")]
	[ExplicitColumns]
	public class UsersRep
	{
		[Column] public int ur_br_id { get; set; }
		[Column] public int ur_id { get; set; }
		[Column] public int ur_re_id { get; set; }
		[Column] public int ur_rt_id { get; set; }
		[Column] public int ur_us_id { get; set; }
	}
}
