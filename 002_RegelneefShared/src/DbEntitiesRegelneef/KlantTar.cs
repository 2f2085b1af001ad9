/*
 * Maps each KlantTar row to one object through PetaPoco, reading and writing only the [Column]
 * properties; kt_id is generated by the database on insert and written back into the object.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[KlantTar]")]
    [PrimaryKey("kt_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class KlantTar
    {
        [Column] public int     kt_id     { get; set; }   // kt_id (int)
        [Column] public int     kt_kl_id  { get; set; }   // kt_kl_id (int)
        [Column] public string  kt_oms    { get; set; }   // kt_oms (varchar)
        [Column] public bool    kt_slapend{ get; set; }   // kt_slapend (bit)
        [Column] public decimal kt_tarief { get; set; }   // kt_tarief (decimal)
    }
}
