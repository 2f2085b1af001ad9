/*
 * Maps [dbo].[VerloopTypeEenheid] rows whose ve_ column names, ve_id included, match Verloop's.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[VerloopTypeEenheid]")]
    [PrimaryKey("ve_id", AutoIncrement = false)]
    [ExplicitColumns]
    public class VerloopTypeEenheid
    {
        [Column("ve_id")] public int ve_id { get; set; }
        [Column("ve_oms")] public string ve_oms { get; set; }
        [Column("ve_omsEn")] public string ve_omsEn { get; set; }
    }
}
