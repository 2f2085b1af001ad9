using PetaPoco;

namespace DbEntitiesRegelneef
{
    /// <summary>
    /// Counter
    /// </summary>
    [TableName("[dbo].[Counter]")]
    [PrimaryKey("ct_id")]
    [ExplicitColumns]
    public class Counter
    {
        /// <summary>
        /// ct_counter
        /// </summary>
        [Column] public int ct_counter { get; set; }

        /// <summary>
        /// ct_id
        /// </summary>
        [Column] public int ct_id { get; set; }

        /// <summary>
        /// ct_key
        /// </summary>
        [Column] public string ct_key { get; set; }
    }
}
