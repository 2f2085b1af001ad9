/*
 * Sends sign-request operations to a remote service over one shared SunHttpClient, whose base URL
 * and authentication come from IRegelneefDataWebSettings. They are set again in place whenever
 * that settings object raises SettingsHaveChanged. Nearly every method builds a SunHttpRequest
 * with a relative path, adds a "token" header holding settings.Token, runs it, and reduces the
 * response to a list, a flag or a byte array. The client's start and completion events are passed
 * on to the dialog service. UploadBytes instead posts multipart content through the underlying
 * client and puts the auth and token headers on its default headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Flurl;
using SoltaZa;

namespace RegelneefShared
{
    public class SignRequestRepo : ISignRequestRepo
    {
        protected IDialogService dialogService;
        /// <summary>
        /// One client is shared by all calls; the settings handler changes its base URL and auth in
        /// place rather than replacing it.
        /// </summary>
        private SunHttpClient httpClient;
        private IRegelneefDataWebSettings settings;
        /// <summary>
        /// Stays empty unless settings.Token is non-blank, in which case it holds only the root of
        /// settings.Url; UploadBytes joins its path onto this value.
        /// </summary>
        private string baseUrl = "";

        public SignRequestRepo(IDialogService dialogService, IRegelneefDataWebSettings settings)
        {
            if (settings.Token.IsNotNullOrWhiteSpace())
            {
                baseUrl = new Url(settings.Url).Root;
            }
            this.dialogService = dialogService;
            // baseUrl must be worked out before this line, because the client is created with it.
            httpClient = new SunHttpClient(baseUrl);
            // AccessToken takes precedence: with both values set, bearer auth is used, and token
            // auth applies only when AccessToken is blank.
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
            // Allowed hosts and public keys are set only here; the settings handler does not set
            // them again.
            httpClient.AllowedHosts = SharedTools.ServiceHosts;
            httpClient.AllowedPublicKeys = settings.PublicKeys;
            this.settings = settings;
            // settings is stored on the line above before subscribing, because the handler reads
            // this.settings.
            settings.SettingsHaveChanged += Settings_SettingsHaveChanged;
        }

        private void Settings_SettingsHaveChanged(object sender, EventArgs e)
        {
            if (httpClient != null)
            {
                // Like the constructor, this uses the root of settings.Url only when a token is set.
                baseUrl = settings.Token.IsNotNullOrWhiteSpace() ? new Url(settings.Url).Root : "";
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

        /// <summary>
        /// Both process handlers only pass the client's events on to the dialog service.
        /// </summary>
        private void HttpClientProcessStarted(object sender, EventArgs e)
        {
            dialogService.ProcessStarted();
        }

        private void HttpClientProcessCompleted(object sender, EventArgs e)
        {
            dialogService.ProcessCompleted();
        }

        /// <summary>
        /// klantCode is appended to the path as given. Only tm_name and tm_guid are copied into new
        /// objects, and a null Data yields an empty list.
        /// </summary>
        public async Task<List<LicTeamClientModel>> GetLicTeamClientList(string klantCode)
        {
            var teamList = new List<LicTeamClientModel>();

            var httpRequest = new SunHttpRequest("api/licteams/" + klantCode, SunHttpMethod.GET);
            httpRequest.HttpRequest.Headers.Add("token", settings.Token);

            var http = await httpClient.ExecuteList<LicTeamClientModel>(httpRequest);

            if (http.Data != null)
            {
                foreach (var team in http.Data)
                {
                    teamList.Add(new LicTeamClientModel { tm_name = team.tm_name, tm_guid = team.tm_guid });
                }
            }

            return teamList;
        }

        /// <summary>
        /// True only for status 200 exactly, so a 201 or 204 response returns false.
        /// </summary>
        public async Task<bool> InsertCreateModel(SignRequestCreateModel model)
        {
            var isSent = false;
            var httpRequest = new SunHttpRequest("api/signrequests", SunHttpMethod.POST);
            httpRequest.HttpRequest.Headers.Add("token", settings.Token);
            httpRequest.AddBody(model);

            var http = await httpClient.Execute<object>(httpRequest);

            if (http.StatusCode == HttpStatusCode.OK)
            {
                isSent = true;
            }

            return isSent;
        }
        /// <summary>
        /// Returns the response body with every double quote removed, e.g. a body "a1b2" in quotes
        /// becomes a1b2. It returns null on a non-success status or on any exception.
        /// </summary>
        public async Task<string> UploadBytes(byte[] bytes)
        {
            string guid = null;
            MultipartFormDataContent form = new MultipartFormDataContent();
            ByteArrayContent fileContent = new ByteArrayContent(bytes);
            // The content type and the file name somename.pdf are fixed, whatever the bytes hold.
            fileContent.Headers.ContentType = MediaTypeHeaderValue.Parse("application/pdf");
            form.Add(fileContent, "file", "somename.pdf");

            try
            {
                // With an empty baseUrl this is just the relative path.
                string url = Url.Combine(baseUrl, "api/regelneef/upload/add");

                // Headers are set only when the client has an auth header; otherwise the post goes
                // out with whatever default headers are already there.
                if (httpClient.AuthHeader != null)
                {

                    // These are default headers, so they stay on httpClient.Client for later
                    // requests; the old Token value is removed first so that Add does not leave
                    // two values.
                    if (httpClient.Client.DefaultRequestHeaders.Contains("Authorization"))
                    {
                        httpClient.Client.DefaultRequestHeaders.Remove("Authorization");
                    }
                    httpClient.Client.DefaultRequestHeaders.Authorization = httpClient.AuthHeader;
                    if (httpClient.Client.DefaultRequestHeaders.Contains("Token"))
                    {
                        httpClient.Client.DefaultRequestHeaders.Remove("Token");
                    }
                    httpClient.Client.DefaultRequestHeaders.Add("Token", settings.Token);
                }

                var response = await httpClient.Client.PostAsync(url, form);

                if (response.IsSuccessStatusCode)
                {
                    guid = (await response.Content.ReadAsStringAsync()).Replace("\"", "");
                }
            }
            catch (Exception)
            {
            }

            return guid;

        }

        /// <summary>
        /// filiaalIds travel in the POST body as criteria; the items come back unchanged, or as an
        /// empty list when Data is null.
        /// </summary>
        public async Task<List<SignRequestClientModel>> GetList(List<int> filiaalIds)
        {
            var crit = new SignRequestClientGetListCrit
            {
                FiliaalIds = filiaalIds
            };

            var httpRequest = new SunHttpRequest($"api/signrequests/GetList", SunHttpMethod.POST);
            httpRequest.HttpRequest.Headers.Add("token", settings.Token);
            httpRequest.AddBody(crit);

            var http = await httpClient.ExecuteList<SignRequestClientModel>(httpRequest);
            var teamList = new List<SignRequestClientModel>();

            if (http.Data != null)
            {
                foreach (var team in http.Data)
                {
                    teamList.Add(team);
                }
            }

            return teamList;
        }

        /// <summary>
        /// True on any success status; the response body is not used.
        /// </summary>
        public async Task<bool> ResentMails(int sr_id)
        {
            var isSent = false;
            var httpRequest = new SunHttpRequest($"api/signrequests/{sr_id}/resendmails/", SunHttpMethod.POST);
            httpRequest.HttpRequest.Headers.Add("token", settings.Token);

            var test = await httpClient.ExecuteList<SignRequestClientModel>(httpRequest);

            if (test.IsSuccessStatusCode)
            {
                isSent = true;
            }

            return isSent;
        }

        /// <summary>
        /// http.Data is returned unchanged, with no status check here.
        /// </summary>
        public async Task<byte[]> DownloadFile(string uid)
        {
            var httpRequest = new SunHttpRequest($"api/documents/{uid}/", SunHttpMethod.GET);
            httpRequest.HttpRequest.Headers.Add("token", settings.Token);

            var http = await httpClient.ExecuteByteArray(httpRequest);

            return http.Data;

        }

        /// <summary>
        /// Returns the response's success flag directly.
        /// </summary>
        public async Task<bool> RefreshItem(int sr_id)
        {
            var httpRequest = new SunHttpRequest($"api/signrequests/{sr_id}/refresh/", SunHttpMethod.POST);
            httpRequest.HttpRequest.Headers.Add("token", settings.Token);

            var test = await httpClient.Execute<object>(httpRequest);

            return test.IsSuccessStatusCode;
        }

        /// <summary>
        /// The response is awaited but not inspected, so callers get nothing back.
        /// </summary>
        public async Task RefreshAll()
        {
            var httpRequest = new SunHttpRequest($"api/signrequests/refreshall/", SunHttpMethod.POST);
            httpRequest.HttpRequest.Headers.Add("token", settings.Token);

            var http = await httpClient.Execute<object>(httpRequest);

        }

        /// <summary>
        /// userName is placed in the endedBy query string as given; the result is true on a success
        /// status.
        /// </summary>
        public async Task<bool> End(int sr_id,string userName)
        {
            var success = false;
            var httpRequest = new SunHttpRequest($"api/signrequests/{sr_id}/end/?endedBy={userName}", SunHttpMethod.POST);
            httpRequest.HttpRequest.Headers.Add("token", settings.Token);

            var http = await httpClient.ExecuteList<SignRequestClientModel>(httpRequest);

            if (http.IsSuccessStatusCode)
            {
                success = true;
            }

            return success;
        }
    }
}
