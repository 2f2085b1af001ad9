/*
 * Maps [dbo].[Verloop] rows keyed by auto-increment ve_id; most of its id columns are nullable
 * ints, so a row may leave any of them null.
 */
using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[Verloop]")]
    [PrimaryKey("ve_id")]
    [ExplicitColumns]
    public class Verloop
    {
        [Column("ve_ac_id")] public int? ve_ac_id { get; set; }
        [Column("ve_au_id")] public int? ve_au_id { get; set; }
        [Column("ve_bm_id")] public int? ve_bm_id { get; set; }
        [Column("ve_ca_id")] public int? ve_ca_id { get; set; }
        [Column("ve_datum")] public DateTime? ve_datum { get; set; }
        [Column("ve_gd_id")] public int? ve_gd_id { get; set; }
        [Column("ve_id")] public int ve_id { get; set; }
        [Column("ve_integer")] public int? ve_integer { get; set; }
        [Column("ve_kl_id")] public int? ve_kl_id { get; set; }
        /// <summary>
        /// Unlike ve_datum, ve_statusdatum is non-nullable, so it always holds a value,
        /// DateTime.MinValue when never set.
        /// </summary>
        [Column("ve_statusdatum")] public DateTime ve_statusdatum { get; set; }
        [Column("ve_ui_id")] public int? ve_ui_id { get; set; }
        [Column("ve_uk_id")] public int? ve_uk_id { get; set; }
        /// <summary>
        /// ve_us_id, ve_vs_id and ve_vt_id are the only required ints, and they are written as 0
        /// when unset.
        /// </summary>
        [Column("ve_us_id")] public int ve_us_id { get; set; }
        [Column("ve_vs_id")] public int ve_vs_id { get; set; }
        [Column("ve_vt_id")] public int ve_vt_id { get; set; }
    }
}
