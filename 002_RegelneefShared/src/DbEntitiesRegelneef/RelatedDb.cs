/*
 * Maps RelatedDb rows to objects; rd_id is generated on insert, and rd_apikey is read and written
 * as a plain string.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[RelatedDb]")]
    [PrimaryKey("rd_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class RelatedDb
    {
        [Column] public string rd_apikey { get; set; }   // rd_apikey (varchar)
        [Column] public string rd_desc   { get; set; }   // rd_desc (varchar)
        [Column] public int    rd_id     { get; set; }   // rd_id (int)
    }
}
