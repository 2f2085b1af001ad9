/*
 * Maps [dbo].[UzkKenmerk] rows keyed by auto-increment um_id; UzkMessage uses the same um_id name,
 * so joins must qualify it.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkKenmerk]")]
    [PrimaryKey("um_id")]
    [ExplicitColumns]
    public class UzkKenmerk
    {
        [Column("um_id")] public int um_id { get; set; }
        [Column("um_km_id")] public int um_km_id { get; set; }
        [Column("um_uk_id")] public int? um_uk_id { get; set; }
    }
}
