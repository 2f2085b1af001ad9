/*
 * Maps the RemindMinutes table to the singular class RemindMinute.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[RemindMinutes]")]
    [PrimaryKey("rm_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class RemindMinute
    {
        [Column] public string rm_desc    { get; set; }   // rm_desc (varchar)
        [Column] public int    rm_id      { get; set; }   // rm_id (int)
        /// <summary>
        /// This is a plain int with no range check here, so the property accepts zero or negative
        /// values.
        /// </summary>
        [Column] public int    rm_minutes { get; set; }   // rm_minutes (int)
    }
}
