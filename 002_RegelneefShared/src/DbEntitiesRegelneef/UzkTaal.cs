/*
 * Maps [dbo].[UzkTaal] rows keyed by auto-increment ut_id, the same key name that UzkAuto uses;
 * ut_geschrift and ut_woord are independent bool flags.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkTaal]")]
    [PrimaryKey("ut_id")]
    [ExplicitColumns]
    public class UzkTaal
    {
        [Column("ut_geschrift")] public bool ut_geschrift { get; set; }
        [Column("ut_id")] public int ut_id { get; set; }
        [Column("ut_ta_id")] public int? ut_ta_id { get; set; }
        [Column("ut_uk_id")] public int? ut_uk_id { get; set; }
        [Column("ut_woord")] public bool ut_woord { get; set; }
    }
}
