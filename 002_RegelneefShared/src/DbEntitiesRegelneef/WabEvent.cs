using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    /// <summary>
    /// The PrimaryKey attribute names we_id as the auto-increment key,
    /// so key-based Insert, Update and Delete use it.
    /// </summary>
    [TableName("[dbo].[WabEvent]")]
    [PrimaryKey("we_id")]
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
