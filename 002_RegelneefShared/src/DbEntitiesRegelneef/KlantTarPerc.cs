/*
 * Maps KlantTarPerc rows through PetaPoco, with pe_id generated by the database on insert.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[KlantTarPerc]")]
    [PrimaryKey("pe_id", AutoIncrement = true)]
    [ExplicitColumns]
    public partial class KlantTarPerc
    {
        [Column] public int     pe_id { get; set; }
        [Column] public int     pe_kt_id { get; set; }
        /// <summary>
        /// A decimal keeps the stored value exact in base 10, with no binary rounding.
        /// </summary>
        [Column] public decimal pe_perc { get; set; }
        [Column] public int     pe_pg_id { get; set; }
    }
}
