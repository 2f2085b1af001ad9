/*
 * Maps rows of [dbo].[UzkAccomDat] through PetaPoco, keyed by auto-increment ad_id.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkAccomDat]")]
    [PrimaryKey("ad_id")]
    [ExplicitColumns]
    public class UzkAccomDat
    {
        /// <summary>
        /// A byte can hold only 0 to 255.
        /// </summary>
        [Column("ad_code")] public byte ad_code { get; set; }
        [Column("ad_dt_id")] public int ad_dt_id { get; set; }
        [Column("ad_id")] public int ad_id { get; set; }
        [Column("ad_ua_id")] public int ad_ua_id { get; set; }
    }
}
