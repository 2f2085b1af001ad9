/*
 * Maps a row of [dbo].[UsersFiliaal], linking uf_us_id and uf_fi_id with four uf_fr_id values.
 * Every column is a non-nullable int, so any column left unset is written as 0.
 */
using System.ComponentModel.DataAnnotations;
using PetaPoco;
namespace DbEntitiesRegelneef
{
	[TableName("[dbo].[UsersFiliaal]")]
	[PrimaryKey("uf_id")]
	[ExplicitColumns]
	public class UsersFiliaal
	{
		[Column] public int uf_fi_id { get; set; }
		[Column] public int uf_fr_idAccom { get; set; }
		[Column] public int uf_fr_idAuto { get; set; }
		[Column] public int uf_fr_idKlant { get; set; }
		[Column] public int uf_fr_idUzk { get; set; }
		[Column] public int uf_id { get; set; }
		[Column] public int uf_us_id { get; set; }
	}
}
