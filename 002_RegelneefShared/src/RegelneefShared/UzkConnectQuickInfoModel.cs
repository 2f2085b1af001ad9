/*
 * Pairs a display name with a UzkMessageModel held in LatestMessage.
 */
namespace RegelneefShared
{
	public class UzkConnectQuickInfoModel
	{
		public UzkMessageModel LatestMessage { get; set; }
		public string Name { get; set; }
	}
}
