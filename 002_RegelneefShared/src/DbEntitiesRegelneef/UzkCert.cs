/*
 * Maps [dbo].[UzkCert] rows keyed by auto-increment uc_id; UzkCerti uses the same uc_ names for
 * another table.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkCert]")]
    [PrimaryKey("uc_id")]
    [ExplicitColumns]
    public class UzkCert
    {
        [Column("uc_id")] public int uc_id { get; set; }
        [Column("uc_oms")] public string uc_oms { get; set; }
        [Column("uc_uk_id")] public int uc_uk_id { get; set; }
    }
}
