/*
 * Maps Opleid rows, each an int id and a name string, with op_id filled in by the database on
 * insert.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[Opleid]")]
    [PrimaryKey("op_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class Opleid
    {
        [Column] public int    op_id   { get; set; }    // op_id (int)
        [Column] public string op_naam { get; set; }    // op_naam (varchar)
    }
}
