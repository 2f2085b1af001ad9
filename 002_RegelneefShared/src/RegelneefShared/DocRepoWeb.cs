/*
 * Works with documents, folders and folder links through the "doc" endpoint. It covers creating
 * and uploading documents, renaming, moving, lookups by id, name or criteria, counts, blob and
 * download info, moving to the bin or deleting, and size totals. Each method builds a request with
 * an inherited helper, fills it through URL segments or a body, and awaits ExecRest or
 * ExecRestList. Several methods build a partial DocModel holding only the fields the server action
 * needs. Apart from CreateDoc, which raises its own timeout, all requests keep the settings of the
 * inherited helpers.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;
using System.Net.Http;
using System;

namespace RegelneefShared {
    public class DocRepoWeb : BaseRepoWeb, IDocRepo {

        public DocRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) {
            baseSegment = "doc";
        }


        public async Task<DocModel> CreateDoc(DocCreateModel doc) {

            var req = NewPost(NewUrl("CreateDoc"));
            // The timeout is 10 * 60 = 600 seconds, ten minutes, for this request only, so
            // generating a document can run that long before the call fails.
            req.TimeoutSeconds = 10 * 60;
            return await ExecRest<DocModel>(req, doc);
        }
        public async Task<DocModel> AddDoc(DocModel doc) {

            var req = NewPost(NewUrl("AddDoc"));
            return await ExecRest<DocModel>(req, doc);
        }

        public async Task<DocModel> UpdateDocName(int do_id, string do_name, int us_id) {

            // Only id, name and user id are set, and every other DocModel field keeps its default
            // value in the payload.
            var model = new DocModel { do_id = do_id, do_name = do_name, do_us_id = us_id };
            var req = NewPatch(NewUrl("UpdateDocName"));
            return await ExecRest<DocModel>(req, model);
        }

        public async Task<bool> UpdateDocFolder(int do_id, int fo_id) {

            // Only the document id and the target folder id are filled in, which is all the PATCH
            // carries.
            var model = new DocModel { do_id = do_id, do_fo_id = fo_id };
            var req = NewPatch(NewUrl("UpdateDocFolder"));
            return await ExecRest<bool>(req, model);
        }

        public async Task<DocModel> GetDoc(int do_id) {
            var req = NewGet(NewUrl("GetDoc", do_id.Str()));
            return await ExecRest<DocModel>(req);
        }

        public async Task<DocModel> GetSpecialDocForUzk(int uk_id, int specialType) {
            // nameof yields "GetSpecialDocForUzk", so renaming this method changes the URL it
            // calls.
            var req = NewGet(NewUrl(nameof(GetSpecialDocForUzk), uk_id.Str(), specialType.Str()));
            return await ExecRest<DocModel>(req);
        }

        public async Task<List<DocModel>> GetDocs(DocRepoGetDocsCriteria crit) {
            var req = NewPost(NewUrl("GetDocs"));
            return await ExecRestList<DocModel>(req, crit);
        }

        public async Task<int> GetDocCount(DocRepoGetDocsCriteria crit) {
            var req = NewPost(NewUrl("GetDocCount"));
            return await ExecRest<int>(req, crit);

        }
        public async Task<List<int>> GetBinDocs() {
            var req = NewGet(NewUrl("GetBinDocs"));
            // The list holds bare ints, not DocModel objects, so callers get ids only.
            return await ExecRestList<int>(req);
        }

        public async Task<DocModel> GetDocByName(int fo_id, string name) {
            // A DocModel is used as the search payload: folder id plus name, sent with POST rather
            // than GET.
            var model = new DocModel { do_fo_id = fo_id, do_name = name };
            var req = NewPost(NewUrl("GetDocByName"));
            return await ExecRest<DocModel>(req, model);
        }

        public async Task<FolderAndDocListModel> GetAllFoldersAndDocsFromRoot(GetAllFoldersAndDocsFromRootCriteria crit) {
            var req = NewPost(NewUrl("GetAllFoldersAndDocsFromRoot"));
            return await ExecRest<FolderAndDocListModel>(req, crit);
        }

        public async Task<FolderAndDocListModel> GetFoldersAndDocsFromRootForDoctype(GetFoldersAndDocsFromRootForDoctypeCriteria crit) {
            var req = NewPost(NewUrl("GetFoldersAndDocsFromRootForDoctype"));
            return await ExecRest<FolderAndDocListModel>(req, crit);
        }

        public async Task<int> CountDocsInFolders(CountDocsInFoldersCriteria crit) {
            var req = NewPost(NewUrl("CountDocsInFolders"));
            return await ExecRest<int>(req, crit);
        }

        public async Task<string> GetDownloadUrl(string do_guid) {
            var req = NewGet(NewUrl("GetDownloadUrl", do_guid));
            return await ExecRest<string>(req);
        }

        public async Task<DocBlobInfo> GetBlobInfo(string do_guid) {
            var req = NewGet(NewUrl("GetBlobInfo", do_guid));
            return await ExecRest<DocBlobInfo>(req);
        }

        public async Task<bool> BinDoc(int do_id, int us_id) {
            // Moving to the bin sends the user id as a second segment, while DeleteDoc below sends
            // only the document id.
            var req = NewDelete(NewUrl("BinDoc", do_id.Str(), us_id.Str()));
            return await ExecRest<bool>(req);

        }

        public async Task<bool> DeleteDoc(int do_id) {
            var req = NewDelete(NewUrl("DeleteDoc", do_id.Str()));
            return await ExecRest<bool>(req);

        }

        public async Task<DocTotalSizeInfoModel> GetDocTotalSizeInfo() {

            var req = NewGet(NewUrl("GetDocTotalSizeInfo"));
            return await ExecRest<DocTotalSizeInfoModel>(req);
        }

        public async Task<FolderLinkModel> GetFolderLinkItem(int fl_id) {

            var req = NewGet(NewUrl("GetFolderLinkItem", fl_id.Str()));
            return await ExecRest<FolderLinkModel>(req);
        }

        public async Task<List<FolderLinkModel>> GetFolderLinkList(int fo_id, string dt_code, int ref_id) {
            // dt_code sits between the two numeric segments, so the segment order must match the
            // server action, for example 5, the code, 12.
            var req = NewGet(NewUrl("GetFolderLinkList", fo_id.Str(), dt_code, ref_id.Str()));
            return await ExecRestList<FolderLinkModel>(req);
        }

        public async Task<int> GetFolderLinkCount(int fo_id, string dt_code, int ref_id) {
            var req = NewGet(NewUrl("GetFolderLinkCount", fo_id.Str(), dt_code, ref_id.Str()));
            return await ExecRest<int>(req);
        }

        public async Task<int> InsertFolderLink(FolderLinkModel model) {
            var req = NewPost(NewUrl("InsertFolderLink"));
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> DeleteFolderLink(FolderLinkModel model) {
            // Removal is a POST with the full link model as body, not a DELETE with an id in the
            // URL.
            var req = NewPost(NewUrl("DeleteFolderLink"));
            return await ExecRest<bool>(req, model);
        }

        public async Task<List<FolderLinkInfoModel>> GetFolderLinkInfoForDoc(int do_id) {
            var req = NewGet(NewUrl("GetFolderLinkInfoForDoc", do_id.Str()));
            return await ExecRestList<FolderLinkInfoModel>(req);
        }

        public async Task<List<DocTypeModel>> GetDocTypeList() {
            var req = NewGet(NewUrl("GetDocTypeList"));
            return await ExecRestList<DocTypeModel>(req);
        }

        public async Task<string> GetFolderLinkRefInfo(string docType, int refId) {
            var req = NewGet(NewUrl("GetFolderLinkRefInfo", docType, refId.Str()));
            return await ExecRest<string>(req);
        }

        public async Task<int> GetFolderId(string tableNamw, int id) {
            // The table name is sent as given as a URL segment, followed by the id as text.
            var req = NewGet(NewUrl("GetFolderId", tableNamw, id.Str()));
            return await ExecRest<int>(req);
        }

        public async Task<int> SendImportFilesNotify(int type) {
            // type becomes a URL segment and no body is sent, and the int reply is returned
            // unchanged.
            var req = NewPost(NewUrl("SendImportFilesNotify", type.Str()));
            return await ExecRest<int>(req);
        }
    }
}
