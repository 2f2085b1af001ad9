/*
 * Maps [dbo].[UzkBureau] rows keyed by the string column ub_uid.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkBureau]")]
    [PrimaryKey("ub_uid", AutoIncrement = false)]
    [ExplicitColumns]
    public class UzkBureau
    {
        [Column("ub_bu_uid")] public string ub_bu_uid { get; set; }
        [Column("ub_uid")] public string ub_uid { get; set; }
        [Column("ub_uk_uid")] public string ub_uk_uid { get; set; }
    }
}
