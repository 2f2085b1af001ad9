/*
 * Maps rows of [dbo].[UzkAuto] to PetaPoco objects keyed by auto-increment ut_id; only the
 * [Column] properties take part in queries and writes.
 */
using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkAuto]")]
    [PrimaryKey("ut_id")]
    [ExplicitColumns]
    public class UzkAuto
    {
        [Column("ut_ar_id")] public int ut_ar_id { get; set; }
        [Column("ut_at_id")] public int? ut_at_id { get; set; }
        [Column("ut_au_id")] public int? ut_au_id { get; set; }
        [Column("ut_Contract")] public bool ut_Contract { get; set; }
        [Column("ut_Eind")] public DateTime? ut_Eind { get; set; }
        [Column("ut_id")] public int ut_id { get; set; }
        /// <summary>
        /// ut_KmEind and ut_KmStart are non-nullable ints, so they cannot hold NULL and an unset
        /// value is written as 0.
        /// </summary>
        [Column("ut_KmEind")] public int ut_KmEind { get; set; }
        [Column("ut_KmStart")] public int ut_KmStart { get; set; }
        [Column("ut_Opmerk")] public string ut_Opmerk { get; set; }
        [Column("ut_Personen")] public int ut_Personen { get; set; }
        [Column("ut_Start")] public DateTime? ut_Start { get; set; }
        [Column("ut_Tarief")] public decimal ut_Tarief { get; set; }
        /// <summary>
        /// Unlike ua_uk_id in UzkAccom, this uk_id column is nullable.
        /// </summary>
        [Column("ut_uk_id")] public int? ut_uk_id { get; set; }
    }
}
