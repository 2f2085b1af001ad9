/*
 * Implements the API key operations over HTTP on top of BaseRepoWeb. List, Create and Update go
 * through the inherited ExecRest helpers with GET, POST and PATCH; Revoke sends DELETE with a
 * reason query parameter.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
	public sealed class RegelneefApiKeyRepoWeb : BaseRepoWeb, IRegelneefApiKeyRepo
	{
		public RegelneefApiKeyRepoWeb( IRegelneefDataWebSettings settings, IDialogService dialogService )
			: base( settings, dialogService )
		{
			// Set in the constructor so it is in place before any request method runs.
			baseSegment = "api-keys";
		}
		public Task<List<RegelneefApiKeyModel>> List( bool includeRevoked = false )
		{
			return ExecRestList<RegelneefApiKeyModel>( NewGet( NewUrl().SetQueryParam( "includeRevoked", includeRevoked ) ) );
		}
		public Task<RegelneefApiKeyCreatedResult> Create( RegelneefApiKeyCreateRequest request )
		{
			return ExecRest<RegelneefApiKeyCreatedResult>( NewPost( NewUrl() ), request );
		}
		public Task<RegelneefApiKeyModel> Update( int id, RegelneefApiKeyPatchRequest request )
		{
			return ExecRest<RegelneefApiKeyModel>( NewPatch( NewUrl( id.Str() ) ), request );
		}
		public async Task<bool> Revoke( int id, string reason = null )
		{
			var result = await HttpClient.Execute<object>( NewDelete( NewUrl( id.Str() ).SetQueryParam( "reason", reason ) ) );
			// Only 204 No Content counts as success; any other status returns false.
			return result.StatusCode == HttpStatusCode.NoContent;
		}
	}
}
