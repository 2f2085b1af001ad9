/*
 * Maps [dbo].[UzkFiets] rows keyed by auto-increment uf_id; every column except the key is
 * nullable, so a row may hold only its id.
 */
using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkFiets]")]
    [PrimaryKey("uf_id")]
    [ExplicitColumns]
    public class UzkFiets
    {
        [Column("uf_eind")] public DateTime? uf_eind { get; set; }
        [Column("uf_fs_id")] public int? uf_fs_id { get; set; }
        [Column("uf_id")] public int uf_id { get; set; }
        [Column("uf_start")] public DateTime? uf_start { get; set; }
        [Column("uf_uk_id")] public int? uf_uk_id { get; set; }
    }
}
