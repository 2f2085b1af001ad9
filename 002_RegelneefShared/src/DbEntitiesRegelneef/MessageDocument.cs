/*
 * Maps MessageDocument rows, each holding two int id columns beside its own database-generated
 * md_id; no navigation between them is declared here.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[MessageDocument]")]
    [PrimaryKey("md_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class MessageDocument
    {
        [Column] public int md_dc_id { get; set; }   // md_dc_id (int)
        [Column] public int md_id    { get; set; }   // md_id (int)
        [Column] public int md_um_id { get; set; }   // md_um_id (int)
    }
}
