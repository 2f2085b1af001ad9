/*
 * Sends from send info, and updates or queues status by sm_id.
 */
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface ISmsGateway
	{
		Task<SmsGatewayResult> Send(SmsGatewaySendInfo info);
		Task<bool> UpdateStatus(int sm_id);
		Task AddToStatusQueue(int sm_id);
	}
}
