/*
 * Pairs the stored key details with the ApiKey string returned on creation.
 */
namespace RegelneefShared
{
	public class RegelneefApiKeyCreatedResult
	{
		public RegelneefApiKeyModel Key { get; set; }
		public string ApiKey { get; set; }
	}
}
