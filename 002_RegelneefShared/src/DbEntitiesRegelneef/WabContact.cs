/*
 * Maps [dbo].[WabContact] rows keyed by auto-increment wc_id, with a name and two phone fields
 * held as strings.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[WabContact]")]
    [PrimaryKey("wc_id")]
    [ExplicitColumns]
    public class WabContact
    {
        [Column("wc_id")] public int wc_id { get; set; }
        [Column("wc_name")] public string wc_name { get; set; }
        [Column("wc_phoneId")] public string wc_phoneId { get; set; }
        /// <summary>
        /// Held as a string, so this class enforces no number format.
        /// </summary>
        [Column("wc_phoneNr")] public string wc_phoneNr { get; set; }
    }
}
