/*
 * The TableName attribute links the plural Logs table to the singular class Log; lg_id is
 * generated on insert.
 */
using PetaPoco;
using System;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[Logs]")]
    [PrimaryKey("lg_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class Log
    {
        /// <summary>
        /// This is a non-nullable DateTime, so every object holds a timestamp, which is
        /// DateTime.MinValue until it is set.
        /// </summary>
        [Column] public DateTime lg_datetime    { get; set; }   // lg_datetime (datetime)
        [Column] public int      lg_id          { get; set; }   // lg_id (int)
        [Column] public string   lg_message     { get; set; }   // lg_message (varchar)
        [Column] public string   lg_type        { get; set; }   // lg_type (varchar)
    }
}
