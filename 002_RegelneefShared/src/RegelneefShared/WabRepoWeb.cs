/*
 * Client-side repository for the server's whatsapp operations, implementing IWabRepo via
 * BaseRepoWeb helpers. Every URL starts with an operation name. Calls that send an object attach
 * it with request.AddBody and then call ExecRest or ExecRestList with the request alone, unlike
 * the record repositories that pass the model as second argument. The calls cover sending plain,
 * media and template messages, uploads, criteria-based message and template lists, and lookups by
 * message id, phone number or guid. Template upkeep is keyed by a number id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
	public class WabRepoWeb : BaseRepoWeb, IWabRepo
	{
		/// <summary>
		/// baseSegment becomes "whatsapp" once the base constructor has taken the settings and
		/// dialog service.
		/// </summary>
		public WabRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			this.baseSegment = "whatsapp";
		}

		/// <summary>
		/// The model is put on the request before ExecRest runs. All three Send methods return the
		/// same WabSendMessageResult type.
		/// </summary>
		public async Task<WabSendMessageResult> SendMessage(WabRepoSendMessageModel model)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl("SendMessage"));
			request.AddBody(model);
			return await this.ExecRest<WabSendMessageResult>(request);
		}

		public async Task<WabSendMessageResult> SendMediaMessage(WabRepoSendMediaMessageModel model)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl("SendMediaMessage"));
			request.AddBody(model);
			return await this.ExecRest<WabSendMessageResult>(request);
		}

		public async Task<WabSendMessageResult> SendTemplateMessage(WabRepoSendTemplateMessageModel model)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl("SendTemplateMessage"));
			request.AddBody(model);
			return await this.ExecRest<WabSendMessageResult>(request);
		}

		public async Task<WabRepoUploadResponseModel> Upload(WabRepoUploadModel model)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl("Upload"));
			request.AddBody(model);
			return await this.ExecRest<WabRepoUploadResponseModel>(request);
		}

		/// <summary>
		/// Same pattern as Upload, but with its own operation name and model and response types.
		/// </summary>
		public async Task<WabRepoUploadResumableResponseModel> UploadResumable(WabRepoUploadResumableModel model)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl("UploadResumable"));
			request.AddBody(model);
			return await this.ExecRest<WabRepoUploadResumableResponseModel>(request);
		}

		/// <summary>
		/// POST here only carries the criteria; the reply is read as a list of inbox entries.
		/// </summary>
		public async Task<List<WabInboxModel>> MessageGetInboxList(WabInboxListCriteria crit)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl("MessageGetInboxList"));
			request.AddBody(crit);
			return await this.ExecRestList<WabInboxModel>(request);
		}

		public async Task<List<WabMessageModel>> MessageGetList(WabRepoMessageGetListCriteria crit)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl("MessageGetList"));
			request.AddBody(crit);
			return await this.ExecRestList<WabMessageModel>(request);
		}

		public async Task<WabMessageModel> MessageGetItemByMessageId(string messageId)
		{
			// The string messageId is handed to NewUrl as it is, with no conversion here, while
			// int ids go through Str.
			SunHttpRequest request = this.NewGet(this.NewUrl("MessageGetItemByMessageId", messageId));
			return await this.ExecRest<WabMessageModel>(request);
		}

		public async Task<WabMessageInfoModel> MessageInfoGetItem(int wm_id)
		{
			SunHttpRequest request = this.NewGet(this.NewUrl("MessageInfoGetItem", wm_id.Str()));
			return await this.ExecRest<WabMessageInfoModel>(request);
		}

		public async Task<WabContactModel> ContactGetItemByPhoneNr(string phoneNr)
		{
			// Looks up by phone number string, passed to NewUrl unchanged, and returns one
			// contact. ContactGetInfo below uses the same key for a different result type.
			SunHttpRequest request = this.NewGet(this.NewUrl("ContactGetItemByPhoneNr", phoneNr));
			return await this.ExecRest<WabContactModel>(request);
		}

		public async Task<WabContactInfoModel> ContactGetInfo(string phoneNr)
		{
			SunHttpRequest request = this.NewGet(this.NewUrl("ContactGetInfo", phoneNr));
			return await this.ExecRest<WabContactInfoModel>(request);
		}

		public async Task<List<WabNumberModel>> NumberGetList()
		{
			SunHttpRequest request = this.NewGet(this.NewUrl("NumberGetList"));
			return await this.ExecRestList<WabNumberModel>(request);
		}

		public async Task<List<WabLangModel>> LangGetList()
		{
			SunHttpRequest request = this.NewGet(this.NewUrl("LangGetList"));
			return await this.ExecRestList<WabLangModel>(request);
		}

		public async Task<List<WabTemplateModel>> TemplateGetList(WabRepoTemplateGetListCriteria crit)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl("TemplateGetList"));
			request.AddBody(crit);
			return await this.ExecRestList<WabTemplateModel>(request);
		}

		/// <summary>
		/// A GET with only the number id in the URL, returning a bool.
		/// </summary>
		public async Task<bool> TemplateRefresh(int numberId)
		{
			SunHttpRequest request = this.NewGet(this.NewUrl("TemplateRefresh", numberId.Str()));
			return await this.ExecRest<bool>(request);
		}

		public async Task<bool> TemplateDelete(int wabNumberId, string templateName, string metaId)
		{
			// POST without a body. All three values travel as URL parts in the order number id,
			// template name, meta id.
			SunHttpRequest request = this.NewPost(this.NewUrl("TemplateDelete", wabNumberId.Str(), templateName, metaId));
			return await this.ExecRest<bool>(request);
		}

		public async Task<WabTemplateResult> TemplateInsert(int wabNumberId, WabTemplateModel template)
		{
			// The number id goes in the URL and the template goes in the body. TemplateEdit below
			// follows the same layout under its own operation name.
			SunHttpRequest request = this.NewPost(this.NewUrl("TemplateInsert", wabNumberId.Str()));
			request.AddBody(template);
			return await this.ExecRest<WabTemplateResult>(request);
		}

		public async Task<WabTemplateResult> TemplateEdit(int wabNumberId, WabTemplateModel template)
		{
			SunHttpRequest request = this.NewPost(this.NewUrl("TemplateEdit", wabNumberId.Str()));
			request.AddBody(template);
			return await this.ExecRest<WabTemplateResult>(request);
		}

		/// <summary>
		/// Asks the server for a URL string for the given guid and returns that string as the plain
		/// result of ExecRest.
		/// </summary>
		public async Task<string> GetDownloadUrl(string do_guid)
		{
			SunHttpRequest request = this.NewGet(this.NewUrl("GetDownloadUrl", do_guid));
			return await this.ExecRest<string>(request);
		}
	}
}
