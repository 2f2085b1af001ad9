/*
 * Holds web client settings: two tokens, a Url, an HttpClientHandler and PublicKeys. A PushChanges
 * method is paired with a SettingsHaveChanged event.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace RegelneefShared
{
	public interface IRegelneefDataWebSettings
	{
		string AccessToken { get; set; }
		string Token { get; set; }
		string Url { get; set; }

		void PushChanges();
		event EventHandler SettingsHaveChanged;

		HttpClientHandler CustomHttpClientHandler { get; set; }
		List<string> PublicKeys {get; set;}
	}
}
