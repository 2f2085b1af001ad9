/*
 * Pairs a list of folders with a list of documents; both start null.
 */
using System.Collections.Generic;

namespace RegelneefShared
{
    public partial class FolderAndDocListModel
    {
        public List<FolderModel> FolderList { get; set; }
        public List<DocModel> DocList { get; set; }
    }
}
