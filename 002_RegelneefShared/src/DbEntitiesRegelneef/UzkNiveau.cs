/*
 * Maps [dbo].[UzkNiveau] rows keyed by auto-increment un_id; un_forecolor is a non-nullable int,
 * written as 0 when unset.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkNiveau]")]
    [PrimaryKey("un_id")]
    [ExplicitColumns]
    public class UzkNiveau
    {
        [Column("un_code")] public string un_code { get; set; }
        [Column("un_forecolor")] public int un_forecolor { get; set; }
        [Column("un_id")] public int un_id { get; set; }
    }
}
