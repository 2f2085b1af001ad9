/*
 * Maps [dbo].[UzkOpleid] rows keyed by auto-increment uo_id.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkOpleid]")]
    [PrimaryKey("uo_id")]
    [ExplicitColumns]
    public class UzkOpleid
    {
        [Column("uo_id")] public int uo_id { get; set; }
        [Column("uo_instituut")] public string uo_instituut { get; set; }
        /// <summary>
        /// uo_op_id and uo_uk_id are nullable, while uo_order and uo_voltooid always hold a value,
        /// 0 or false when unset.
        /// </summary>
        [Column("uo_op_id")] public int? uo_op_id { get; set; }
        [Column("uo_order")] public int uo_order { get; set; }
        [Column("uo_periode")] public string uo_periode { get; set; }
        [Column("uo_uk_id")] public int? uo_uk_id { get; set; }
        [Column("uo_voltooid")] public bool uo_voltooid { get; set; }
    }
}
