/*
 * Contract, outside IBaseRepoAsync, for documents, their folders and folder links. Documents are
 * addressed by int do_id for edits and by string do_guid for the download URL and blob info, while
 * folders use fo_id. There are two removal paths: BinDoc takes a us_id next to do_id and
 * GetBinDocs lists the binned ids, while DeleteDoc takes only do_id.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using SoltaZa;

namespace RegelneefShared
{
    public interface IDocRepo
    {
        Task<DocModel> AddDoc(DocModel doc);
        Task<DocModel> CreateDoc(DocCreateModel doc);
        /// <summary>
        /// Returns the updated DocModel rather than a bool, as do AddDoc and CreateDoc.
        /// </summary>
        Task<DocModel> UpdateDocName(int do_id, string name, int us_id);
        Task<bool> UpdateDocFolder(int do_id, int fo_id);
        Task<DocModel> GetDoc(int do_id);
        Task<List<int>> GetBinDocs();
        Task<List<DocModel>> GetDocs(DocRepoGetDocsCriteria crit);
        /// <summary>
        /// Takes the same DocRepoGetDocsCriteria as GetDocs, so one criteria object serves both the
        /// list and its count.
        /// </summary>
        Task<int> GetDocCount(DocRepoGetDocsCriteria crit);
        Task<DocModel> GetDocByName(int fo_id, string name);

        Task<DocModel> GetSpecialDocForUzk(int uk_id, int specialType);
        Task<FolderAndDocListModel> GetAllFoldersAndDocsFromRoot(GetAllFoldersAndDocsFromRootCriteria crit);
        Task<FolderAndDocListModel> GetFoldersAndDocsFromRootForDoctype(GetFoldersAndDocsFromRootForDoctypeCriteria crit);
        Task<int> CountDocsInFolders(CountDocsInFoldersCriteria crit);
        Task<string> GetDownloadUrl(string do_guid);
        Task<DocBlobInfo> GetBlobInfo(string do_guid);
        Task<bool> BinDoc(int do_id, int us_id);
        Task<bool> DeleteDoc(int do_id);

        Task<int> GetFolderId(string tableName, int id);
        Task<DocTotalSizeInfoModel> GetDocTotalSizeInfo();

        Task<FolderLinkModel> GetFolderLinkItem(int fl_id);
        /// <summary>
        /// The list and the count below share the same fo_id, dt_code and refId key triple.
        /// </summary>
        Task<List<FolderLinkModel>> GetFolderLinkList(int fo_id, string dt_code, int refId);
        Task<int> GetFolderLinkCount(int fo_id, string dt_code, int refId);
        Task<int> InsertFolderLink(FolderLinkModel model);
        Task<bool> DeleteFolderLink(FolderLinkModel model);
        Task<List<FolderLinkInfoModel>> GetFolderLinkInfoForDoc(int do_id);
        Task<List<DocTypeModel>> GetDocTypeList();
        Task<string> GetFolderLinkRefInfo(string docType, int refId);

        Task<int> SendImportFilesNotify(int type);
    }
}
