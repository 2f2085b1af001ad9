/*
 * Maps LoonComp rows with PetaPoco; [ExplicitColumns] limits mapping to the eight [Column]
 * properties, so members added in another part of this partial class stay unmapped unless they are
 * marked.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[LoonComp]")]
    [PrimaryKey("lc_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class LoonComp
    {
        [Column] public string  lc_code        { get; set; }    // lc_code (varchar)
        [Column] public string  lc_eenheidoms  { get; set; }    // lc_eenheidoms (varchar)
        /// <summary>
        /// lc_factbedrag and lc_loonbedrag are two separate decimal amounts stored side by side,
        /// and neither is derived from the other here.
        /// </summary>
        [Column] public decimal lc_factbedrag  { get; set; }    // lc_factbedrag (decimal)
        [Column] public int     lc_id          { get; set; }    // lc_id (int)
        [Column] public decimal lc_loonbedrag  { get; set; }    // lc_loonbedrag (decimal)
        [Column] public int     lc_lp_id       { get; set; }    // lc_lp_id (int)
        [Column] public string  lc_oms         { get; set; }    // lc_oms (varchar)
        [Column] public bool    lc_slapend     { get; set; }    // lc_slapend (bit)
    }


}
