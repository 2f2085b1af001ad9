/*
 * Maps PlaatsingDat rows via PetaPoco; pd_id is generated by the database.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[PlaatsingDat]")]
    [PrimaryKey("pd_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class PlaatsingDat
    {
        /// <summary>
        /// A tinyint column maps to byte, so only values from 0 to 255 fit.
        /// </summary>
        [Column] public byte    pd_code   { get; set; }   // pd_code (tinyint)
        [Column] public int     pd_dt_id  { get; set; }   // pd_dt_id (int)
        [Column] public int     pd_id     { get; set; }   // pd_id (int)
        [Column] public int     pd_pl_id  { get; set; }   // pd_pl_id (int)
        [Column] public string  pd_tijden { get; set; }   // pd_tijden (varchar)
        /// <summary>
        /// pd_uren is an exact decimal held apart from the pd_tijden string, and nothing here keeps
        /// the two consistent.
        /// </summary>
        [Column] public decimal pd_uren   { get; set; }   // pd_uren (decimal)
    }
}
