/*
 * Maps [dbo].[VoorstelStatus] rows keyed by vs_id; unlike VerloopStatus, which shares the vs_
 * names, the database generates this key.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[VoorstelStatus]")]
    [PrimaryKey("vs_id")]
    [ExplicitColumns]
    public class VoorstelStatus
    {
        [Column("vs_actief")] public bool vs_actief { get; set; }
        [Column("vs_forecolor")] public int vs_forecolor { get; set; }
        [Column("vs_id")] public int vs_id { get; set; }
        [Column("vs_oms")] public string vs_oms { get; set; }
        [Column("vs_statistiek")] public bool vs_statistiek { get; set; }
    }
}
