/*
 * Maps a row of [dbo].[UzkAbsent] with no logic. ub_start and ub_eind are both nullable, and
 * nothing here checks that one comes before the other.
 */
using System;
using System.ComponentModel.DataAnnotations;
using PetaPoco;
namespace DbEntitiesRegelneef
{
	[TableName("[dbo].[UzkAbsent]")]
	[PrimaryKey("ub_id")]
	[ExplicitColumns]
	public class UzkAbsent
	{
		[Column] public int? ub_at_id { get; set; }
		[Column] public DateTime? ub_eind { get; set; }
		[Column] public int ub_id { get; set; }
		[Column] public string ub_reden { get; set; }
		[Column] public DateTime? ub_start { get; set; }
		[Column] public int? ub_uk_id { get; set; }
		[Column] public int? ub_us_id { get; set; }
	}
}
