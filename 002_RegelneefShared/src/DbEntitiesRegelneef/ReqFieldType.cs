/*
 * Maps ReqFieldType rows; rt_id is not auto-incremented, so each new row's id must be set before
 * an insert.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[ReqFieldType]")]
    [PrimaryKey("rt_id", AutoIncrement = false)]
    [ExplicitColumns]
    public partial class ReqFieldType
    {
        [Column] public int    rt_id    { get; set; }    // rt_id (int)
        /// <summary>
        /// rt_oms and rt_omsEn are two independent strings, and neither is filled from the other.
        /// </summary>
        [Column] public string rt_oms   { get; set; }    // rt_oms (varchar)
        [Column] public string rt_omsEn { get; set; }    // rt_omsEn (varchar)
    }
}
