/*
 * Maps [dbo].[UzkErvaring] rows keyed by auto-increment ue_id; most of its columns are strings
 * that may be null.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkErvaring]")]
    [PrimaryKey("ue_id")]
    [ExplicitColumns]
    public class UzkErvaring
    {
        [Column("ue_altfunctie")] public string ue_altfunctie { get; set; }
        [Column("ue_bedrijf")] public string ue_bedrijf { get; set; }
        /// <summary>
        /// ue_fu_id is the only nullable int; ue_uk_id and ue_order are written as 0 when left
        /// unset.
        /// </summary>
        [Column("ue_fu_id")] public int? ue_fu_id { get; set; }
        [Column("ue_id")] public int ue_id { get; set; }
        /// <summary>
        /// ue_order is a plain stored int; this class applies no ordering, so queries must sort on
        /// it themselves.
        /// </summary>
        [Column("ue_order")] public int ue_order { get; set; }
        [Column("ue_periode")] public string ue_periode { get; set; }
        [Column("ue_plaats")] public string ue_plaats { get; set; }
        [Column("ue_redenvertrek")] public string ue_redenvertrek { get; set; }
        [Column("ue_referentie")] public string ue_referentie { get; set; }
        [Column("ue_uk_id")] public int ue_uk_id { get; set; }
        [Column("ue_werk")] public string ue_werk { get; set; }
    }
}
