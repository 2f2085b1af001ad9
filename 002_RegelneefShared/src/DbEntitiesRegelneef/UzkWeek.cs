/*
 * Maps [dbo].[UzkWeek] rows keyed by auto-increment uw_id.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkWeek]")]
    [PrimaryKey("uw_id")]
    [ExplicitColumns]
    public class UzkWeek
    {
        /// <summary>
        /// uw_accomdagen and uw_plandagen are separately stored ints, and this class computes
        /// nothing from them.
        /// </summary>
        [Column("uw_accomdagen")] public int uw_accomdagen { get; set; }
        [Column("uw_id")] public int uw_id { get; set; }
        [Column("uw_plandagen")] public int uw_plandagen { get; set; }
        [Column("uw_uk_id")] public int uw_uk_id { get; set; }
        [Column("uw_we_id")] public int uw_we_id { get; set; }
    }
}
