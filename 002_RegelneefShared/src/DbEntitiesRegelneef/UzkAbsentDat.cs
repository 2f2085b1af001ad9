/*
 * Maps a row of [dbo].[UzkAbsentDat]. ad_ub_id carries the ub prefix of UzkAbsent's key, and
 * ad_code is a byte holding 0 to 255.
 */
using System.ComponentModel.DataAnnotations;
using PetaPoco;
namespace DbEntitiesRegelneef
{
	[TableName("[dbo].[UzkAbsentDat]")]
	[PrimaryKey("ad_id")]
	[ExplicitColumns]
	public class UzkAbsentDat
	{
		[Column] public byte ad_code { get; set; }
		[Column] public int ad_dt_id { get; set; }
		[Column] public int ad_id { get; set; }
		[Column] public int ad_ub_id { get; set; }
	}
}
