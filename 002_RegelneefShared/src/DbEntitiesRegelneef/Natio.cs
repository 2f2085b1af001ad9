/*
 * Maps Natio rows through PetaPoco, with na_id generated on insert; its na_code and na_codefin
 * pair parallels Land's la_code and la_codefin.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[Natio]")]
    [PrimaryKey("na_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class Natio
    {
        [Column] public string na_code    { get; set; }   // na_code (varchar)
        [Column] public string na_codefin { get; set; }   // na_codefin (varchar)
        [Column] public int    na_id      { get; set; }   // na_id (int)
        [Column] public string na_oms     { get; set; }   // na_oms (varchar)
    }
}
