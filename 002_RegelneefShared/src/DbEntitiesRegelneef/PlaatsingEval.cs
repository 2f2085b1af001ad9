/*
 * Maps PlaatsingEval rows, each an int id and a string, with pv_id set by the database on insert.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[PlaatsingEval]")]
    [PrimaryKey("pv_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class PlaatsingEval
    {
        [Column] public int    pv_id  { get; set; }    // pv_id (int)
        [Column] public string pv_oms { get; set; }    // pv_oms (varchar)
    }
}
