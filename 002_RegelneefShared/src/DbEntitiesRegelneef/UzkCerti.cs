/*
 * Maps [dbo].[UzkCerti] rows keyed by auto-increment uc_id.
 */
using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkCerti]")]
    [PrimaryKey("uc_id")]
    [ExplicitColumns]
    public class UzkCerti
    {
        [Column("uc_cr_id")] public int uc_cr_id { get; set; }
        [Column("uc_docs_cert")] public int uc_docs_cert { get; set; }
        /// <summary>
        /// Nullable, so a row may have no value here, while the int columns always carry a number,
        /// 0 when unset.
        /// </summary>
        [Column("uc_geldigtot")] public DateTime? uc_geldigtot { get; set; }
        [Column("uc_id")] public int uc_id { get; set; }
        [Column("uc_nr")] public string uc_nr { get; set; }
        [Column("uc_uk_id")] public int uc_uk_id { get; set; }
    }
}
