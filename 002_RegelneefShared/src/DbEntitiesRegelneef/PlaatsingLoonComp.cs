/*
 * Maps PlaatsingLoonComp rows with PetaPoco; pc_id is generated on insert, and the three other int
 * columns are plain values with no relation declared in this class.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[PlaatsingLoonComp]")]
    [PrimaryKey("pc_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class PlaatsingLoonComp
    {
        /// <summary>
        /// This is a decimal, not an int, so pc_aantalauto can hold fractional values such as 1.5.
        /// </summary>
        [Column] public decimal pc_aantalauto   { get; set; }    // pc_aantalauto (decimal)
        [Column] public string  pc_eenheidoms   { get; set; }    // pc_eenheidoms (varchar)
        [Column] public decimal pc_factbedrag   { get; set; }    // pc_factbedrag (decimal)
        [Column] public int     pc_id           { get; set; }    // pc_id (int)
        [Column] public int     pc_lc_id        { get; set; }    // pc_lc_id (int)
        [Column] public decimal pc_loonbedrag   { get; set; }    // pc_loonbedrag (decimal)
        [Column] public int     pc_lp_id        { get; set; }    // pc_lp_id (int)
        [Column] public int     pc_pl_id        { get; set; }    // pc_pl_id (int)
    }
}
