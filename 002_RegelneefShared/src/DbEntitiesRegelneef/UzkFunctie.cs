/*
 * Maps [dbo].[UzkFunctie] rows keyed by auto-increment uf_id, the same column names that UzkFiets
 * uses for its own table.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkFunctie]")]
    [PrimaryKey("uf_id")]
    [ExplicitColumns]
    public class UzkFunctie
    {
        [Column("uf_fu_id")] public int uf_fu_id { get; set; }
        [Column("uf_id")] public int uf_id { get; set; }
        [Column("uf_uk_id")] public int uf_uk_id { get; set; }
    }
}
