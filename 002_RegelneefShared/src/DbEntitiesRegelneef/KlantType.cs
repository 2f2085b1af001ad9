/*
 * Maps KlantType rows; AutoIncrement is false, so the caller must set kt_id before an insert.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[KlantType]")]
    [PrimaryKey("kt_id", AutoIncrement = false)]
    [ExplicitColumns]
    public partial class KlantType
    {
        [Column] public int    kt_id   { get; set; }   // kt_id (int)
        [Column] public string kt_oms  { get; set; }   // kt_oms (varchar)
    }
}
