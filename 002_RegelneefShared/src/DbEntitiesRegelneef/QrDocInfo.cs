/*
 * Maps QrDocInfo rows, each two strings and a database-generated di_id, via PetaPoco; only the
 * [Column] properties are mapped.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[QrDocInfo]")]
    [PrimaryKey("di_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class QrDocInfo
    {
        [Column] public string di_code       { get; set; }   // di_code (varchar)
        [Column] public int    di_id         { get; set; }   // di_id (int)
        [Column] public string di_targetname { get; set; }   // di_targetname (varchar)
    }
}
