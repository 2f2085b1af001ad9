/*
 * Declares the async operations for listing, creating, updating and revoking API keys; List takes
 * an includeRevoked switch that defaults to false.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RegelneefShared
{
	public interface IRegelneefApiKeyRepo
	{
		Task<List<RegelneefApiKeyModel>> List( bool includeRevoked = false );
		Task<RegelneefApiKeyCreatedResult> Create( RegelneefApiKeyCreateRequest request );
		Task<RegelneefApiKeyModel> Update( int id, RegelneefApiKeyPatchRequest request );
		Task<bool> Revoke( int id, string reason = null );
	}
}
