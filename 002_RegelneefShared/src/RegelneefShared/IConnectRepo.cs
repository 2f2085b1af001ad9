/*
 * Contract, outside IBaseRepoAsync, for invitations, UzkMessage records, documents, UzkBureau
 * links, an inbox and related lookups. Some members address records by string keys (ub_uid,
 * bu_uid, do_guid) and others by an int uk_id, so callers must hold the right key type for each
 * call. Insert methods return an int, and the update, cancel and delete methods return a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IConnectRepo
    {
        Task<RcInviteResultModel> Invite(RcInviteModel inviteModel);
        Task<bool> InviteCancel(RcInviteCancelModel inviteCancelModel);
        Task<RcUzkModel> GetRcUzkByUzkBureau(string ub_uid);

        Task<UzkMessageModel> GetUzkMessage(string bu_uid);
        Task<List<UzkMessageModel>> GetUzkMessageList(int uk_id);
        /// <summary>
        /// Overload that takes a criteria object instead of a single uk_id.
        /// </summary>
        Task<List<UzkMessageModel>> GetUzkMessageList(UzkMessageGetListCrit crit);
        Task<int> InsertUzkMessage(UzkMessageModel model);
        Task<bool> UpdateUzkMessage(UzkMessageModel model);
        Task<int> HandleUzkMessages(MessagesHandledModel model);

        /// <summary>
        /// Same signature as IDocRepo.GetDownloadUrl: a do_guid string in, a string out.
        /// </summary>
        Task<string> GetDownloadUrl(string do_guid);
        Task<int> InsertDocument(DocumentModel model);
        Task<int> InsertMessageDocument(MessageDocumentModel model);

        Task<bool> DeleteUzkBureau(UzkBureauDeleteModel deleteModel);
        Task<UzkBureauModel> GetUzkBureauByUzkId(int uk_id);
        Task<List<ConnectInboxModel>> GetInboxList(GetInboxListCriteria crit);
        Task<ConnectInboxSummaryModel> GetInboxSummary(GetInboxSummaryCriteria crit);
        Task<UzkConnectQuickInfoModel> GetUzkQuickInfo(int uk_id);
        Task<List<RcLanguageModel>> GetLanguageList();
        Task<int> ConnectByBureau(ConnectByBureauModel model);
    }
}
