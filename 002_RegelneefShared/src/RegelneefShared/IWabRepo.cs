/*
 * Declares the async contract for sending and reading Wab messages, uploads, contacts, numbers,
 * languages and templates. Unlike the other repos it does not extend IBaseRepoAsync, so every
 * operation is listed here. Each member returns a Task for the caller to await.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
    public interface IWabRepo
    {
        /// <summary>
        /// The three send calls take different model types but share WabSendMessageResult, so one
        /// result handler can serve all three.
        /// </summary>
        Task<WabSendMessageResult> SendMessage(WabRepoSendMessageModel model);
        Task<WabSendMessageResult> SendMediaMessage(WabRepoSendMediaMessageModel model);
        Task<WabSendMessageResult> SendTemplateMessage(WabRepoSendTemplateMessageModel model);
        Task<WabRepoUploadResponseModel> Upload(WabRepoUploadModel model);
        /// <summary>
        /// Separate from Upload above, with its own request and response models.
        /// </summary>
        Task<WabRepoUploadResumableResponseModel> UploadResumable(WabRepoUploadResumableModel model);
        Task<List<WabInboxModel>> MessageGetInboxList(WabInboxListCriteria crit);
        Task<List<WabMessageModel>> MessageGetList(WabRepoMessageGetListCriteria crit);
        /// <summary>
        /// Looks up by a string message id, while MessageInfoGetItem below takes the int wm_id.
        /// </summary>
        Task<WabMessageModel> MessageGetItemByMessageId(string messageId);
        Task<WabMessageInfoModel> MessageInfoGetItem(int wm_id);
        Task<WabContactModel> ContactGetItemByPhoneNr(string phoneNr);
        Task<WabContactInfoModel> ContactGetInfo(string phoneNr);
        Task<List<WabNumberModel>> NumberGetList();
        Task<List<WabLangModel>> LangGetList();
        Task<List<WabTemplateModel>> TemplateGetList(WabRepoTemplateGetListCriteria crit);
        /// <summary>
        /// Takes the number id as numberId, while TemplateDelete, TemplateInsert and TemplateEdit
        /// call the same kind of id wabNumberId.
        /// </summary>
        Task<bool> TemplateRefresh(int numberId);
        /// <summary>
        /// Needs both templateName and metaId as strings; passing them swapped still compiles.
        /// </summary>
        Task<bool> TemplateDelete(int wabNumberId, string templateName, string metaId);
        Task<WabTemplateResult> TemplateInsert(int wabNumberId, WabTemplateModel template);
        Task<WabTemplateResult> TemplateEdit(int wabNumberId, WabTemplateModel template);
        /// <summary>
        /// Returns a string from a do_guid string.
        /// </summary>
        Task<string> GetDownloadUrl(string do_guid);
    }
}
