/*
 * Maps rows of [dbo].[UzkAutoDat] through PetaPoco, keyed by auto-increment ad_id.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkAutoDat]")]
    [PrimaryKey("ad_id")]
    [ExplicitColumns]
    public class UzkAutoDat
    {
        /// <summary>
        /// A byte can hold only 0 to 255.
        /// </summary>
        [Column("ad_code")] public byte ad_code { get; set; }
        [Column("ad_dt_id")] public int ad_dt_id { get; set; }
        [Column("ad_id")] public int ad_id { get; set; }
        [Column("ad_ut_id")] public int ad_ut_id { get; set; }
    }
}
