/*
 * Maps [dbo].[VerloopType] rows keyed by auto-increment vt_id.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[VerloopType]")]
    [PrimaryKey("vt_id")]
    [ExplicitColumns]
    public class VerloopType
    {
        [Column("vt_code")] public string vt_code { get; set; }
        [Column("vt_cr_id")] public int? vt_cr_id { get; set; }
        /// <summary>
        /// vt_dagen_na and vt_dagen_voor are non-nullable ints, 0 when unset; this class applies no
        /// range or sign check.
        /// </summary>
        [Column("vt_dagen_na")] public int vt_dagen_na { get; set; }
        [Column("vt_dagen_voor")] public int vt_dagen_voor { get; set; }
        [Column("vt_id")] public int vt_id { get; set; }
        [Column("vt_oms")] public string vt_oms { get; set; }
        [Column("vt_omsEn")] public string vt_omsEn { get; set; }
        [Column("vt_signaleren")] public bool vt_signaleren { get; set; }
        /// <summary>
        /// vt_ve_id is required, while vt_cr_id may be null.
        /// </summary>
        [Column("vt_ve_id")] public int vt_ve_id { get; set; }
    }
}
