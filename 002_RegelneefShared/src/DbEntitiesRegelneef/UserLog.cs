/*
 * Maps a row of [dbo].[UserLog] with no logic. Each row carries two parallel sets of table name,
 * record id and description: one set prefixed ul_change and one plain.
 */
using System;
using System.ComponentModel.DataAnnotations;
using PetaPoco;
namespace DbEntitiesRegelneef
{
	[TableName("[dbo].[UserLog]")]
	[PrimaryKey("ul_id")]
	[ExplicitColumns]
	public class UserLog
	{
		[Column] public string ul_change { get; set; }
		[Column] public string ul_changeDesc { get; set; }
		[Column] public string ul_changeDescEn { get; set; }
		[Column] public string ul_changerecordDesc { get; set; }
		[Column] public int ul_changerecordId { get; set; }
		[Column] public string ul_changetablename { get; set; }
		/// <summary>
		/// This is non-nullable, so a new instance holds DateTime.MinValue until it is set.
		/// </summary>
		[Column] public DateTime ul_datetime { get; set; }
		[Column] public int ul_id { get; set; }
		[Column] public string ul_ip { get; set; }
		[Column] public string ul_recordDesc { get; set; }
		[Column] public int ul_recordId { get; set; }
		[Column] public string ul_tablename { get; set; }
		[Column] public int ul_us_id { get; set; }
	}
}
