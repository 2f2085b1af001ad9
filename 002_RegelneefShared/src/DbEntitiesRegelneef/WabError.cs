/*
 * Maps [dbo].[WabError] rows keyed by auto-increment we_id; WabEvent uses the same we_id and
 * we_timestamp names for another table.
 */
using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[WabError]")]
    [PrimaryKey("we_id")]
    [ExplicitColumns]
    public class WabError
    {
        [Column("we_code")] public int we_code { get; set; }
        [Column("we_details")] public string we_details { get; set; }
        [Column("we_id")] public int we_id { get; set; }
        [Column("we_message")] public string we_message { get; set; }
        [Column("we_timestamp")] public DateTime we_timestamp { get; set; }
        /// <summary>
        /// Nullable, unlike we_code and we_timestamp, which always hold a value.
        /// </summary>
        [Column("we_wm_id")] public int? we_wm_id { get; set; }
    }
}
