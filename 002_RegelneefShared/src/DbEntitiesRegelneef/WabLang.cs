/*
 * Maps [dbo].[WabLang] rows keyed by auto-increment wl_id; wl_primair is a plain bool, and nothing
 * here limits how many rows set it.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[WabLang]")]
    [PrimaryKey("wl_id")]
    [ExplicitColumns]
    public class WabLang
    {
        [Column("wl_code")] public string wl_code { get; set; }
        [Column("wl_id")] public int wl_id { get; set; }
        [Column("wl_oms")] public string wl_oms { get; set; }
        [Column("wl_primair")] public bool wl_primair { get; set; }
    }
}
