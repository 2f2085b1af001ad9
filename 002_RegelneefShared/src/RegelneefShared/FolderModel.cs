/*
 * Folder row holding its id, parent and root ids, name, path, bin flag and an optional fo_fc_id.
 */
namespace RegelneefShared
{
    public partial class FolderModel
    {
        public int fo_id { get; set; }
        public int fo_idparent { get; set; }
        public int fo_idroot { get; set; }
        public int? fo_fc_id { get; set; }
        public string fo_name { get; set; }
        public string fo_path { get; set; }
        public bool fo_bin { get; set; }
    }
}
