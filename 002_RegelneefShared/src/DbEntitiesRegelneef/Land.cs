/*
 * Maps Land rows through PetaPoco, reading and writing only the five [Column] properties; la_id is
 * generated by the database on insert.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[Land]")]
    [PrimaryKey("la_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class Land
    {
        [Column] public string la_code     { get; set; }    // la_code (varchar)
        [Column] public string la_codefin  { get; set; }    // la_codefin (varchar)
        [Column] public int    la_id       { get; set; }    // la_id (int)
        /// <summary>
        /// A bit column maps to bool, so a row holds only true or false here.
        /// </summary>
        [Column] public bool   la_lokaal   { get; set; }    // la_lokaal (bit)
        [Column] public string la_naam     { get; set; }    // la_naam (varchar)
    }
}
