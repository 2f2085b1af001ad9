/*
 * Maps [dbo].[VerloopStatus] rows that carry two string columns.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[VerloopStatus]")]
    [PrimaryKey("vs_id", AutoIncrement = false)]
    [ExplicitColumns]
    public class VerloopStatus
    {
        [Column("vs_id")] public int vs_id { get; set; }
        [Column("vs_oms")] public string vs_oms { get; set; }
        [Column("vs_omsEn")] public string vs_omsEn { get; set; }
    }
}
