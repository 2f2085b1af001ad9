/*
 * Talks to a sign-request service through its own SunHttpClient rather than BaseRepoWeb. It lists
 * teams, creates, lists, refreshes and ends sign requests, resends mails, uploads PDF bytes and
 * downloads documents. The constructor sets the base URL and authorisation from the settings and
 * re-applies them whenever SettingsHaveChanged fires. The client's start and completion events are
 * forwarded to the dialog service. Most calls also add settings.Token as a per-request token
 * header.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using SoltaZa;

// ReSharper disable once CheckNamespace
namespace RegelneefShared
{
	public class SignRequestRepoWeb : ISignRequestRepo
	{
		protected IDialogService dialogService;
		private SunHttpClient httpClient;
		IRegelneefDataWebSettings settings;
		/// <summary>
		/// Stays empty when the constructor sees no token, so the client then starts with an empty
		/// base URL until the settings change.
		/// </summary>
		private string baseUrl = "";

		public SignRequestRepoWeb(IDialogService dialogService, IRegelneefDataWebSettings settings)
		{
			if (settings.Token.IsNotNullOrWhiteSpace())
			{
				// Root keeps the scheme, host and port and drops any path, so request paths such
				// as "api/signrequests" resolve from the host root.
				baseUrl = new Flurl.Url(settings.Url).Root;
			}

			this.dialogService = dialogService;
			httpClient = new SunHttpClient(baseUrl);
			// A non-blank AccessToken selects bearer authorisation. Otherwise token authorisation
			// with settings.Token is set on the client.
			if (settings.AccessToken.IsNotNullOrWhiteSpace())
			{
				httpClient.SetBearerAuth(settings.AccessToken);
			}
			else
			{
				httpClient.SetTokenAuth(settings.Token);
			}
			httpClient.ProcessStarted += HttpClientProcessStarted;
			httpClient.ProcessCompleted += HttpClientProcessCompleted;
			httpClient.AllowedHosts = SharedTools.ServiceHosts;
			httpClient.AllowedPublicKeys = settings.PublicKeys;
			// settings is stored before subscribing to SettingsHaveChanged, because the handler
			// reads it.
			this.settings = settings;
			settings.SettingsHaveChanged += Settings_SettingsHaveChanged;
		}


		/// <summary>
		/// Unlike the constructor, this handler recomputes the root whether or not a token is set.
		/// </summary>
		private void Settings_SettingsHaveChanged(object sender, EventArgs e)
		{
			if (httpClient != null)
			{
				// Like the constructor, only the root of the settings URL is used.
				baseUrl = new Flurl.Url(settings.Url).Root;
				httpClient.BaseUrl = baseUrl;
				if (settings.AccessToken.IsNotNullOrWhiteSpace())
				{
					httpClient.SetBearerAuth(settings.AccessToken);
				}
				else
				{
					httpClient.SetTokenAuth(settings.Token);
				}
			}
		}


		void HttpClientProcessStarted(object sender, EventArgs e)
		{
			dialogService.ProcessStarted();
		}

		void HttpClientProcessCompleted(object sender, EventArgs e)
		{
			dialogService.ProcessCompleted();
		}

		public async Task<List<LicTeamClientModel>> GetLicTeamClientList(string klantCode)
		{
			List<LicTeamClientModel> teamList = new List<LicTeamClientModel>();

			var request = new SunHttpRequest($"api/licteams/{klantCode}", SunHttpMethod.GET);
			request.AddTokenHeader(settings.Token);

			var res = await httpClient.ExecuteList<LicTeamClientModel>(request);
			
			// A null Data yields an empty list rather than null. Each team is copied with only
			// tm_name and tm_guid.
			if(res.Data != null)
			{
				foreach (var team in res.Data)
				{
					teamList.Add(new LicTeamClientModel
					{
						tm_name = team.tm_name,
						tm_guid = team.tm_guid
					});
				}
			}

			return teamList;
		}

		public async Task<bool> InsertCreateModel(SignRequestCreateModel model)
		{
			bool isSent = false;

			var request = new SunHttpRequest($"api/signrequests", SunHttpMethod.POST);
			request.AddTokenHeader(settings.Token);
			request.AddBody(model);
			HttpResponseMessage res = await httpClient.Execute<object>(request);
			// Only an exact 200 counts as sent, so another 2xx code such as 201 returns false.
			if (res.StatusCode == System.Net.HttpStatusCode.OK)
			{
				isSent = true;
			}

			return isSent;
		}

		public async Task<string> UploadBytes(byte[] bytes)
		{
			string guid = null;
			var data = new MultipartFormDataContent();
			var content = new ByteArrayContent(bytes);
			content.Headers.ContentType = MediaTypeHeaderValue.Parse("application/pdf");
			data.Add(content, "file", "somename.pdf");
			try
			{

				// The upload bypasses SunHttpClient's request methods and posts through the
				// underlying HttpClient. For that reason the absolute URL is built here and the
				// auth and token headers are copied onto its default headers. Those header changes
				// remain on the shared client for later calls.
				string url = Flurl.Url.Combine(baseUrl, $"api/regelneef/upload/add");
				if (httpClient.AuthHeader != null)
				{
					if (httpClient.Client.DefaultRequestHeaders.Contains("Authorization"))
					{
						httpClient.Client.DefaultRequestHeaders.Remove("Authorization");
					}

					httpClient.Client.DefaultRequestHeaders.Authorization = httpClient.AuthHeader;
					// Remove comes before Add so that a single token value is kept, because Add
					// appends to an existing header.
					httpClient.Client.DefaultRequestHeaders.Remove("token");
					httpClient.Client.DefaultRequestHeaders.Add("token", settings.Token);
				}
				HttpResponseMessage response = await httpClient.Client.PostAsync(url, data);
				if (response.IsSuccessStatusCode)
				{
					// Quotes are stripped from the reply text, so a body of "\"abc\"" becomes abc.
					// A non-success status or any exception leaves guid null.
					guid = (await response.Content.ReadAsStringAsync()).Replace("\"", "");
				}
			}
			catch (Exception)
			{
			}

			return guid;
		}

		public async Task<List<SignRequestClientModel>> GetList(List<int> filiaalIds)
		{
			var crt = new SignRequestClientGetListCrit
			{
				FiliaalIds = filiaalIds
			};

			var request = new SunHttpRequest($"api/signrequests/GetList", SunHttpMethod.POST);
			request.AddTokenHeader(settings.Token);
			request.AddBody(crt);

			var res = await httpClient.ExecuteList<SignRequestClientModel>(request);
			List<SignRequestClientModel> list = new List<SignRequestClientModel>();

			if (res.Data != null)
			{
				foreach (var conceptFile in res.Data)
				{
					list.Add(conceptFile);
				}
			}

			return list;
		}

		public async Task<bool> ResentMails(int sr_id)
		{
			var request = new SunHttpRequest($"api/signrequests/{sr_id}/resendmails/", SunHttpMethod.POST);
			request.AddTokenHeader(settings.Token);

			HttpResponseMessage res = await httpClient.ExecuteList<SignRequestClientModel>(request);

			// Any 2xx counts as success here, unlike InsertCreateModel, which needs exactly 200.
			return res.IsSuccessStatusCode;
		}

		public async Task<byte[]> DownloadFile(string uid)
		{
			var request = new SunHttpRequest($"api/documents/{uid}/", SunHttpMethod.GET);
			request.AddTokenHeader(settings.Token);

			var res = await httpClient.ExecuteByteArray(request);

			return res.Data;
		}

		public async Task<bool> RefreshItem(int sr_id)
		{
			var request = new SunHttpRequest($"api/signrequests/{sr_id}/refresh/", SunHttpMethod.POST);
			request.AddTokenHeader(settings.Token);

			HttpResponseMessage res = await httpClient.Execute<object>(request);

			return res.IsSuccessStatusCode;
		}

		public async Task RefreshAll()
		{
			var request = new SunHttpRequest($"api/signrequests/refreshall/", SunHttpMethod.POST);
			request.AddTokenHeader(settings.Token);

			// The response is not inspected, so a failed refresh goes unreported unless the call
			// throws.
			await httpClient.Execute<object>(request);
		}

		public async Task<bool> End(int sr_id, string userName)
		{
			bool success = false;
			var request = new SunHttpRequest($"api/signrequests/{sr_id}/end/?endedBy={userName}", SunHttpMethod.POST);
			request.AddTokenHeader(settings.Token);

			HttpResponseMessage res = await httpClient.ExecuteList<SignRequestClientModel>(request);
			if (res.IsSuccessStatusCode)
			{
				success = true;
			}

			return success;
		}
	}
}
