/*
 * Sends SMS messages and triggers status checks through the "smsgateway" segment, with each method
 * making one request via the BaseRepoWeb helpers.
 */
using System.Threading.Tasks;
using SoltaZa;

namespace RegelneefShared
{
	public class SmsGatewayWeb : BaseRepoWeb, ISmsGateway
	{
		public SmsGatewayWeb(IRegelneefDataWebSettings settings, IDialogService dialogService) : base(settings, dialogService)
		{
			baseSegment = "smsgateway";
		}

		public async Task<SmsGatewayResult> Send(SmsGatewaySendInfo model)
		{
			var request = NewPost(NewUrl("send"));
			return await ExecRest<SmsGatewayResult>(request, model);
		}

		public async Task<bool> UpdateStatus(int sm_id)
		{
			var request = NewGet(NewUrl("UpdateStatus", sm_id.Str()));
			return await ExecRest<bool>(request);
		}

		/// <summary>
		/// Only awaits completion and returns nothing to the caller.
		/// </summary>
		public async Task AddToStatusQueue(int sm_id)
		{
			var request = NewGet(NewUrl("AddToStatusQueue", sm_id.Str()));
			await ExecRest<Task>(request);
		}
	}
}
