/*
 * Maps one [dbo].[UzkOpmerk] row for PetaPoco; only the five Column-tagged properties are read or
 * written, and uo_id is the auto-incremented key.
 */
using System;

using PetaPoco;

namespace DbEntitiesRegelneef
{
    /// <summary>
    /// Maps [dbo].[UzkOpmerk]; author id and date are both nullable.
    /// </summary>
    [TableName("[dbo].[UzkOpmerk]")]
    [PrimaryKey("uo_id")]
    [ExplicitColumns]
    public class UzkOpmerk
    {
        /// <summary>
        /// Nothing here sets this date on insert, so a null value stays null.
        /// </summary>
        [Column("uo_Datum")] public DateTime? uo_Datum { get; set; }
        [Column("uo_id")] public int uo_id { get; set; }
        [Column("uo_Opm")] public string uo_Opm { get; set; }
        [Column("uo_uk_id")] public int uo_uk_id { get; set; }
        [Column("uo_us_id")] public int? uo_us_id { get; set; }
    }
}
