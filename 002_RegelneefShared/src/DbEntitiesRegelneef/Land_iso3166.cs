/*
 * Maps Land_iso3166 rows; la_id is generated by the database, and PetaPoco writes it back into the
 * property after an insert.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[Land_iso3166]")]
    [PrimaryKey("la_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class Land_iso3166
    {
        [Column] public string la_code       { get; set; }  // la_code (varchar)
        /// <summary>
        /// This is a separate string column from la_code, and neither is filled from the other; no
        /// length limit is enforced on the C# side.
        /// </summary>
        [Column] public string la_code2      { get; set; }  // la_code2 (varchar)
        [Column] public int    la_id         { get; set; }  // la_id (int)
        [Column] public string la_naam       { get; set; }  // la_naam (varchar)
        [Column] public string la_naamlokaal { get; set; }  // la_naamlokaal (varchar)
        [Column] public string la_natio      { get; set; }  // la_natio (varchar)
    }
}
