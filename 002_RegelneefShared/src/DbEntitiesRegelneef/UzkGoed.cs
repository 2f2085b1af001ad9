/*
 * Maps [dbo].[UzkGoed] rows keyed by auto-increment ug_id.
 */
using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkGoed]")]
    [PrimaryKey("ug_id")]
    [ExplicitColumns]
    public class UzkGoed
    {
        [Column("ug_afmeting")] public string ug_afmeting { get; set; }
        /// <summary>
        /// ug_eind is nullable but ug_start is not, so every row carries a start value; an unset
        /// one is written as DateTime.MinValue.
        /// </summary>
        [Column("ug_eind")] public DateTime? ug_eind { get; set; }
        [Column("ug_gd_id")] public int ug_gd_id { get; set; }
        [Column("ug_id")] public int ug_id { get; set; }
        [Column("ug_info")] public string ug_info { get; set; }
        [Column("ug_kosten")] public decimal ug_kosten { get; set; }
        /// <summary>
        /// A separate bool beside the decimal ug_kosten; this class does not tie the two together.
        /// </summary>
        [Column("ug_kostenuzk")] public bool ug_kostenuzk { get; set; }
        [Column("ug_start")] public DateTime ug_start { get; set; }
        [Column("ug_uk_id")] public int ug_uk_id { get; set; }
    }
}
