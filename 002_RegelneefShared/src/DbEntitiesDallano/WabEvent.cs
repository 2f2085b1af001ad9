using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    /// <summary>
    /// No PrimaryKey attribute, so PetaPoco falls back to its default key name, which is not we_id;
    /// key-based Update and Delete need the key given explicitly.
    /// </summary>
    [TableName("[dbo].[WabEvent]")]
    [ExplicitColumns]
    public class WabEvent
    {
        [Column("we_id")] public int we_id { get; set; }
        /// <summary>
        /// Payload kept as a raw string; nothing here parses it.
        /// </summary>
        [Column("we_payload")] public string we_payload { get; set; }
        [Column("we_timestamp")] public DateTime we_timestamp { get; set; }
    }
}
