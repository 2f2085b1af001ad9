/*
 * Holds three ints and two strings without change notification; the strings start null.
 */
namespace RegelneefShared
{
    public class UzkExportProfileCertModel
    {
        public int pc_cr_id { get; set; }
        public int pc_id { get; set; }
        public int pc_up_id { get; set; }
        public string pc_rename { get; set; }
        public string cr_oms { get; set; }

        public UzkExportProfileCertModel()
        {
        }
    }
}
