/*
 * Wraps the "connect" endpoints: invitations, message exchange, inbox queries, document and bureau
 * records and language lookup. Every method follows one pattern: build a URL from a fixed action
 * name plus any id or key, choose GET, POST or PATCH, attach data, then await ExecRest for one
 * value or ExecRestList for a list. Data reaches the request in two ways. Some methods call
 * req.AddBody and then ExecRest with the request alone. Others pass the model to ExecRest as a
 * second argument. No method keeps state between calls beyond what the constructor sets.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;
using Flurl;
using System.Net.Http;

namespace RegelneefShared {

    public class ConnectRepoWeb : BaseRepoWeb, IConnectRepo {

        public ConnectRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService) {
            // This segment is set once in the constructor, before any method builds a URL with
            // NewUrl.
            baseSegment = "connect";
        }

        public async Task<RcInviteResultModel> Invite(RcInviteModel inviteModel) {

            var req = NewPost(NewUrl("Invite"));
            // The invite model is attached with AddBody, so ExecRest gets only the request; the
            // same applies to InviteCancel, the criteria posts and HandleUzkMessages.
            req.AddBody(inviteModel);
            return await ExecRest<RcInviteResultModel>(req);

        }
        public async Task<bool> InviteCancel(RcInviteCancelModel inviteCancelModel) {
            var req = NewPost(NewUrl("InviteCancel"));
            req.AddBody(inviteCancelModel);
            return await ExecRest<bool>(req);
        }

        public async Task<RcUzkModel> GetRcUzkByUzkBureau(string ub_uid) {

            // The string key is passed to NewUrl as given, with no Str() conversion and no null
            // check here.
            var req = NewGet(NewUrl("GetRcUzkByUzkBureau", ub_uid));
            return await ExecRest<RcUzkModel>(req);

        }

        public async Task<UzkMessageModel> GetUzkMessage(string bu_uid) {
            var req = NewGet(NewUrl("GetUzkMessage", bu_uid));
            return await ExecRest<UzkMessageModel>(req);
        }

        public async Task<List<UzkMessageModel>> GetUzkMessageList(int uk_id) {
            // This overload sends a GET with the id in the URL, while the criteria overload below
            // POSTs to the same action name with a body.
            var req = NewGet(NewUrl("GetUzkMessageList", uk_id.Str()));
            return await ExecRestList<UzkMessageModel>(req);
        }

        public async Task<List<UzkMessageModel>> GetUzkMessageList(UzkMessageGetListCrit crit) {
            var req = NewPost(NewUrl("GetUzkMessageList"));
            req.AddBody(crit);
            return await ExecRestList<UzkMessageModel>(req);
        }


        public async Task<int> InsertUzkMessage(UzkMessageModel model) {
            // The action segment here is "InsertMessage", not the method name, so a rename on one
            // side must be matched on the other.
            var req = NewPost(NewUrl("InsertMessage"));
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> UpdateUzkMessage(UzkMessageModel model) {
            var req = NewPatch(NewUrl("UpdateUzkMessage"));
            return await ExecRest<bool>(req, model);
        }

        public async Task<int> InsertDocument(DocumentModel model) {
            var req = NewPost(NewUrl("InsertDocument"));
            return await ExecRest<int>(req, model);
        }

        public async Task<int> InsertMessageDocument(MessageDocumentModel model) {
            var req = NewPost(NewUrl("InsertMessageDocument"));
            return await ExecRest<int>(req, model);
        }

        public async Task<bool> DeleteUzkBureau(UzkBureauDeleteModel deleteModel) {
            var req = NewPost(NewUrl("DeleteUzkBureau"));
            return await ExecRest<bool>(req, deleteModel);
        }

        public async Task<List<ConnectInboxModel>> GetInboxList(GetInboxListCriteria crit) {
            var req = NewPost(NewUrl("GetInboxList"));
            req.AddBody(crit);
            return await ExecRestList<ConnectInboxModel>(req);
        }

        public async Task<ConnectInboxSummaryModel> GetInboxSummary(GetInboxSummaryCriteria crit) {
            var req = NewPost(NewUrl("GetInboxSummary"));
            req.AddBody(crit);
            return await ExecRest<ConnectInboxSummaryModel>(req);
        }

        public async Task<UzkBureauModel> GetUzkBureauByUzkId(int uk_id) {
            var req = NewGet(NewUrl("GetUzkBureauByUzkId", uk_id.Str()));
            return await ExecRest<UzkBureauModel>(req);
        }

        public async Task<int> HandleUzkMessages(MessagesHandledModel model) {
            var req = NewPost(NewUrl("HandleUzkMessages"));
            req.AddBody(model);
            // The int result is returned as the call yields it; its meaning is set by the server
            // action, not by this method.
            return await ExecRest<int>(req);
        }

        public async Task<string> GetDownloadUrl(string do_guid) {
            // Only a string URL comes back, so the caller fetches the document content itself.
            var req = NewGet(NewUrl("GetDownloadUrl", do_guid));
            return await ExecRest<string>(req);
        }

        public async Task<List<RcLanguageModel>> GetLanguageList() {
            var req = NewGet(NewUrl("GetLanguageList"));
            return await ExecRestList<RcLanguageModel>(req);
        }

        public async Task<int> ConnectByBureau(ConnectByBureauModel model) {
            var req = NewPost(NewUrl("ConnectByBureau"));
            // Like the insert methods, the model is sent as ExecRest's second argument and the int
            // reply is passed straight through.
            return await ExecRest<int>(req, model);
        }

        public async Task<UzkConnectQuickInfoModel> GetUzkQuickInfo(int uk_id) {
            // The numeric id is converted with Str() so that it can be a URL segment.
            var req = NewGet(NewUrl("GetUzkQuickInfo", uk_id.Str()));
            return await ExecRest<UzkConnectQuickInfoModel>(req);

        }
    }
}
