/*
 * Maps KlantVia rows to objects with PetaPoco; kv_id comes from the database after an insert.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[KlantVia]")]
    [PrimaryKey("kv_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class KlantVia
    {
        [Column] public int    kv_id   { get; set; }   // kv_id (int)
        [Column] public string kv_oms  { get; set; }   // kv_oms (varchar)
    }
}
