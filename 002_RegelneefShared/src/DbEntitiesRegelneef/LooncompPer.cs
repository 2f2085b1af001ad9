/*
 * Maps LooncompPer rows; lp_id is not auto-incremented, so the caller chooses it and sets it
 * before inserting.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[LooncompPer]")]
    [PrimaryKey("lp_id", AutoIncrement = false)]
    [ExplicitColumns]
    public partial class LooncompPer
    {
        [Column] public string lp_code  { get; set; }    // lp_code (varchar)
        [Column] public int    lp_id    { get; set; }    // lp_id (int)
        [Column] public string lp_oms   { get; set; }    // lp_oms (varchar)
    }
}
