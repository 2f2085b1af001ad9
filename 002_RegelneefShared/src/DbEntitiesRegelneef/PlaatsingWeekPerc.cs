/*
 * Maps PlaatsingWeekPerc rows through PetaPoco; its columns follow PlaatsingPerc's, with pp_pw_id
 * in place of pp_pl_id, no pp_order, and an extra nullable pp_plaatsingpercBron.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[PlaatsingWeekPerc]")]
    [PrimaryKey("pp_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class PlaatsingWeekPerc
    {
        [Column] public int     pp_id                { get; set; }   // pp_id (int)
        [Column] public string  pp_oms               { get; set; }   // pp_oms (varchar)
        /// <summary>
        /// As an int?, this column can hold null, which the non-nullable int columns cannot.
        /// </summary>
        [Column] public int?    pp_plaatsingpercBron { get; set; }   // pp_plaatsingpercBron (int)
        [Column] public int     pp_pw_id             { get; set; }   // pp_pw_id (int)
        /// <summary>
        /// Amount and Perc values are stored independently, and neither is computed from the other
        /// here.
        /// </summary>
        [Column] public decimal pp_tarief            { get; set; }   // pp_tarief (decimal)
        [Column] public decimal pp_tariefPerc        { get; set; }   // pp_tariefPerc (decimal)
        [Column] public int     pp_ut_id             { get; set; }   // pp_ut_id (int)
        [Column] public decimal pp_uurloon           { get; set; }   // pp_uurloon (decimal)
        [Column] public decimal pp_uurloonPerc       { get; set; }   // pp_uurloonPerc (decimal)
    }
}
