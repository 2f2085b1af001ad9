using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[PlaatsingPerc]")]
    [PrimaryKey("pp_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class PlaatsingPerc
    {
        [Column] public int     pp_id         { get; set; }   // pp_id (int)
        [Column] public string  pp_oms        { get; set; }   // pp_oms (varchar)
        /// <summary>
        /// pp_order is a smallint mapped as short, so it ranges from -32768 to 32767. Sorting by it
        /// is left to the query.
        /// </summary>
        [Column] public short   pp_order      { get; set; }   // pp_order (smallint)
        [Column] public int     pp_pl_id      { get; set; }   // pp_pl_id (int)
        /// <summary>
        /// Each row stores both an amount and a percentage, for the rate and for the hourly wage.
        /// Nothing in this class derives one from the other, so both must be set explicitly.
        /// </summary>
        [Column] public decimal pp_tarief     { get; set; }   // pp_tarief (decimal)
        [Column] public decimal pp_tariefPerc { get; set; }   // pp_tariefPerc (decimal)
        [Column] public int     pp_ut_id      { get; set; }   // pp_ut_id (int)
        [Column] public decimal pp_uurloon    { get; set; }   // pp_uurloon (decimal)
        [Column] public decimal pp_uurloonPerc{ get; set; }   // pp_uurloonPerc (decimal)
    }
}
