/*
 * Maps [dbo].[UzkExportProfileCert] rows keyed by auto-increment pc_id.
 */
using PetaPoco;

namespace DbEntitiesRegelneef
{
    [TableName("[dbo].[UzkExportProfileCert]")]
    [PrimaryKey("pc_id")]
    [ExplicitColumns]
    public class UzkExportProfileCert
    {
        [Column("pc_cr_id")] public int pc_cr_id { get; set; }
        [Column("pc_id")] public int pc_id { get; set; }
        [Column("pc_rename")] public string pc_rename { get; set; }
        /// <summary>
        /// pc_up_id carries the up_ prefix of UzkExportProfile's columns; as a non-nullable int, it
        /// is written as 0 when unset.
        /// </summary>
        [Column("pc_up_id")] public int pc_up_id { get; set; }
    }
}
