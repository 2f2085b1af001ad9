/*
 * Small data row giving a link id, two dt names and a free info string.
 */
namespace RegelneefShared
{
    public partial class FolderLinkInfoModel
    {
        public int fl_id { get; set; }
        public string dt_name {get; set;}
        public string dt_nameEn { get; set; }
        public string info { get; set; }
    }
}
