/*
 * Declares sign request operations: creating a request from a model, uploading raw bytes for a
 * string result, downloading by uid, listing by filiaalIds, and per-sr_id calls to resend mails,
 * refresh or end one.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface ISignRequestRepo
	{
		Task<List<LicTeamClientModel>> GetLicTeamClientList(string klantCode);

		Task<bool> InsertCreateModel(SignRequestCreateModel model);

		Task<string> UploadBytes(byte[] bytes);

		Task<List<SignRequestClientModel>> GetList(List<int> filiaalIds);

		Task<bool> ResentMails(int sr_id);

		Task<byte[]> DownloadFile(string uid);

		Task<bool> RefreshItem(int sr_id);

		Task<bool> End(int sr_id, string userName);
	}
}
