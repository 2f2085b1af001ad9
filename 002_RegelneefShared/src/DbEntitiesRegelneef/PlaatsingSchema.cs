/*
 * PetaPoco entity mapped to the dbo.PlaatsingSchema table with key ps_id; only the properties
 * marked as columns are read or written.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[PlaatsingSchema]")]
    [PrimaryKey("ps_id")]
    [ExplicitColumns]
    public class PlaatsingSchema
    {
        [Column]
        public int ps_dagen_aan { get; set; }
        [Column]
        public int ps_dagen_uit  { get; set; }
        [Column]
        public int ps_id   { get; set; }
        [Column]
        public string ps_info   { get; set; }
        [Column]
        public string ps_naam   { get; set; }
    }
}
