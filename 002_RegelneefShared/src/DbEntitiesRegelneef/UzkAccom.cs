/*
 * Maps one row of the [dbo].[UzkAccom] table to a PetaPoco object; with ExplicitColumns only the
 * [Column] properties are read or written, and ua_id is the auto-increment key.
 */
using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkAccom]")]
    [PrimaryKey("ua_id")]
    [ExplicitColumns]
    public class UzkAccom
    {
        [Column("ua_ac_id")] public int ua_ac_id { get; set; }
        [Column("ua_at_id")] public int? ua_at_id { get; set; }
        [Column("ua_Eind")] public DateTime? ua_Eind { get; set; }
        [Column("ua_id")] public int ua_id { get; set; }
        [Column("ua_opm")] public string ua_opm { get; set; }
        [Column("ua_Start")] public DateTime? ua_Start { get; set; }
        /// <summary>
        /// ua_tarief is a non-nullable decimal, so a new object writes 0 unless it is set.
        /// </summary>
        [Column("ua_tarief")] public decimal ua_tarief { get; set; }
        [Column("ua_uk_id")] public int ua_uk_id { get; set; }
    }
}
