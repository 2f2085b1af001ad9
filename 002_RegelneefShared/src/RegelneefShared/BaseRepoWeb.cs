/*
 * Base class for the web repositories. It builds one SunHttpClient per instance on first use and
 * takes the base URL and authentication from the settings. Subclasses set baseSegment, then build
 * a request with NewGet, NewPost, NewPatch or NewDelete and a NewUrl overload. They send it with
 * ExecRest or ExecRestList, which run it through HttpClient and then check the status code. A 401
 * or 403 makes CheckAuthorization query the service's session with a second, separate client, and
 * clear settings.Token if that check fails too. Start, completion and failure events of the shared
 * client are passed on to the dialog service.
 */
using SoltaZa;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Flurl;

namespace RegelneefShared
{
    //****************************************************************************************
    public class BaseRepoWeb
    {
        protected IRegelneefDataWebSettings settings;
        protected IDialogService dialogService;
        /// <summary>
        /// Backing field for HttpClient. It stays null until that property is first read, and
        /// Settings_SettingsHaveChanged skips all work while it is null.
        /// </summary>
        protected SunHttpClient __httpClient;

        /// <summary>
        /// First path segment after settings.Url in every NewUrl result. Each subclass sets it in
        /// its constructor, so it is in place before any URL is built.
        /// </summary>
        protected string baseSegment = "";

        //---------------------------------------------------------------------------------
        public BaseRepoWeb(IRegelneefDataWebSettings settings, IDialogService dialogService)
        {
            this.settings = settings;
            // This subscription pushes later base URL and token changes into a client that has
            // already been built.
            this.settings.SettingsHaveChanged += Settings_SettingsHaveChanged;
            this.dialogService = dialogService;
        }

        /// <summary>
        /// Builds and configures the client only on first access, from the settings as they are at
        /// that moment. After that, only Settings_SettingsHaveChanged changes it.
        /// </summary>
        protected SunHttpClient HttpClient
        {
            get
            {
                if (__httpClient == null)
                {
                    __httpClient = new SunHttpClient(settings.Url);
                    if (settings.CustomHttpClientHandler != null)
                    {
                        // A custom handler from the settings replaces the inner HttpClient before
                        // auth and events are set up.
                        __httpClient.Client = new System.Net.Http.HttpClient(settings.CustomHttpClientHandler);
                    }
                    // A non-blank AccessToken selects bearer auth; otherwise Token is used as
                    // token auth. Settings_SettingsHaveChanged and CheckAuthorization make the
                    // same choice.
                    if (settings.AccessToken.IsNotNullOrWhiteSpace())
                    {
                        __httpClient.SetBearerAuth(settings.AccessToken);
                    }
                    else
                    {
                        __httpClient.SetTokenAuth(settings.Token);
                    }
                    __httpClient.ConfigureAwait = false;
                    // Progress and failure events go to the dialog service. The client built in
                    // CheckAuthorization gets none of these handlers.
                    __httpClient.ProcessStarted += HttpClientProcessStarted;
                    __httpClient.ProcessCompleted += HttpClientProcessCompleted;
                    __httpClient.NoSuccess += HttpClientNoSuccess;
                    // Allowed hosts and public keys are set only here, at creation. A later
                    // settings change does not refresh them.
                    __httpClient.AllowedHosts = SharedTools.ServiceHosts;
                    __httpClient.AllowedPublicKeys = settings.PublicKeys;
                }
                return __httpClient;
            }
        }

        //---------------------------------------------------------------------------------
        private void Settings_SettingsHaveChanged(object sender, System.EventArgs e)
        {
            // If no client exists yet, nothing needs updating, because the next HttpClient access
            // reads the current settings anyway.
            if (__httpClient != null)
            {
                // Only the base URL and auth are refreshed. The custom handler, allowed hosts and
                // public keys keep their values from creation.
                __httpClient.BaseUrl = settings.Url;
                if (settings.AccessToken.IsNotNullOrWhiteSpace())
                {
                    __httpClient.SetBearerAuth(settings.AccessToken);
                }
                else
                {
                    __httpClient.SetTokenAuth(settings.Token);
                }
            }
        }

        //---------------------------------------------------------------------------------
        private void HttpClientNoSuccess(object sender, SunHttpErrorInfo msg)
        {
            dialogService.ShowHttpNoSuccess(msg);
        }

        //---------------------------------------------------------------------------------
        private void HttpClientProcessStarted(object sender, System.EventArgs e)
        {
            dialogService.ProcessStarted();
        }

        //---------------------------------------------------------------------------------
        private void HttpClientProcessCompleted(object sender, System.EventArgs e)
        {
            dialogService.ProcessCompleted();
        }

        //---------------------------------------------------------------------------------
        protected SunHttpRequest NewPost(string resource)
        {
            return NewRequest(resource, SunHttpMethod.POST);
        }

        //---------------------------------------------------------------------------------
        protected SunHttpRequest NewGet(string resource)
        {
            return NewRequest(resource, SunHttpMethod.GET);
        }

        //---------------------------------------------------------------------------------
        protected SunHttpRequest NewDelete(string resource)
        {
            return NewRequest(resource, SunHttpMethod.DELETE);
        }

        //---------------------------------------------------------------------------------
        protected SunHttpRequest NewPatch(string resource)
        {
            return NewRequest(resource, SunHttpMethod.PATCH);
        }

        //---------------------------------------------------------------------------------
        protected SunHttpRequest NewRequest(string resource, SunHttpMethod method)
        {
            SunHttpRequest result = new SunHttpRequest(resource, method);
            // All four verb helpers end here, so every request built this way gets a 180-second
            // timeout.
            result.TimeoutSeconds = 180;
            if (settings.AccessToken.IsNotNullOrWhiteSpace())
            {
                // When an access token is set, settings.Token also goes in a header named token,
                // alongside the client's bearer auth. Without an access token, no such header is
                // added.
                result.HttpRequest.Headers.Add("token", settings.Token);
            }
            return result;
        }

        //---------------------------------------------------------------------------------
        protected string NewUrl()
        {
            // Each overload reads settings.Url anew and joins it with baseSegment and up to eight
            // more parts using Flurl's Url.Combine, which puts one slash between parts. For
            // example, with baseSegment bemiddel, NewUrl("GetBemiddelOpmerkList", idParent) gives
            // the settings URL followed by bemiddel/GetBemiddelOpmerkList/ and the id text.
            return Url.Combine(settings.Url, baseSegment);
        }

        //---------------------------------------------------------------------------------
        protected string NewUrl(string s1)
        {
            return Url.Combine(settings.Url, baseSegment, s1);
        }

        //---------------------------------------------------------------------------------
        protected string NewUrl(string s1, string s2)
        {
            return Url.Combine(settings.Url, baseSegment, s1, s2);
        }

        //---------------------------------------------------------------------------------
        protected string NewUrl(string s1, string s2, string s3)
        {
            return Url.Combine(settings.Url, baseSegment, s1, s2, s3);
        }

        //---------------------------------------------------------------------------------
        protected string NewUrl(string s1, string s2, string s3, string s4)
        {
            return Url.Combine(settings.Url, baseSegment, s1, s2, s3, s4);
        }

        //---------------------------------------------------------------------------------
        protected string NewUrl(string s1, string s2, string s3, string s4, string s5)
        {
            return Url.Combine(settings.Url, baseSegment, s1, s2, s3, s4, s5);
        }

        //---------------------------------------------------------------------------------
        protected string NewUrl(string s1, string s2, string s3, string s4, string s5, string s6)
        {
            return Url.Combine(settings.Url, baseSegment, s1, s2, s3, s4, s5, s6);
        }

        //---------------------------------------------------------------------------------
        protected string NewUrl(string s1, string s2, string s3, string s4, string s5, string s6, string s7)
        {
            return Url.Combine(settings.Url, baseSegment, s1, s2, s3, s4, s5, s6, s7);
        }

        //---------------------------------------------------------------------------------
        protected string NewUrl(string s1, string s2, string s3, string s4, string s5, string s6, string s7, string s8)
        {
            return Url.Combine(settings.Url, baseSegment, s1, s2, s3, s4, s5, s6, s7, s8);
        }

        //---------------------------------------------------------------------------------
        protected void HandleWebException(System.Exception ex, SunHttpRequest request)
        {
            // Shows the exception message, the request's method and original URI, and the stack
            // trace in one info box. It reads RequestUri, so the request must have one.
            dialogService.InfoBox("Webservice probleem", $"{ex.Message}\n\n" + $"[{request.SunMethod}] {request.HttpRequest.RequestUri.OriginalString}\n\n" + $"{ex.StackTrace}\n\n");
        }

        //---------------------------------------------------------------------------------
        public async Task<T> ExecRest<T>(SunHttpRequest request)
        {
            // The first ExecRest or ExecRestList call on a repository is what builds its shared
            // client.
            SunHttpResponse<T> response = await HttpClient.Execute<T>(request);
            // Only 401 and 403 start an authorization check. CheckStatusCode raises nothing
            // itself, so response.Data is returned for every status.
            await CheckStatusCode(response);
            return response.Data;
        }

        //---------------------------------------------------------------------------------
        public async Task<T> ExecRest<T>(SunHttpRequest request, object obj)
        {
            // The body has to be on the request before Execute, because the request is sent during
            // that call.
            request.AddBody(obj);
            SunHttpResponse<T> response = await HttpClient.Execute<T>(request);
            await CheckStatusCode(response);
            return response.Data;
        }

        //---------------------------------------------------------------------------------
        public async Task<List<T>> ExecRestList<T>(SunHttpRequest request)
        {
            // Both list overloads set AvoidNullList before ExecuteList, with or without a body.
            request.AvoidNullList = true;
            SunHttpResponse<List<T>> response = await HttpClient.ExecuteList<T>(request);
            await CheckStatusCode(response);
            return response.Data;
        }

        //---------------------------------------------------------------------------------
        public async Task<List<T>> ExecRestList<T>(SunHttpRequest request, object obj)
        {
            request.AvoidNullList = true;
            request.AddBody(obj);
            SunHttpResponse<List<T>> response = await HttpClient.ExecuteList<T>(request);
            await CheckStatusCode(response);
            return response.Data;
        }

        public string DateStr(System.DateTime dt)
        {
            // Fixed pattern: four-digit year, month and day joined by dashes, a literal T, then
            // 24-hour hours, minutes and seconds with no separators. Half past two in the
            // afternoon ends in T143000.
            return dt.ToString("yyyy-MM-ddTHHmmss");
        }

        //---------------------------------------------------------------------------------
        private async Task CheckStatusCode<T>(SunHttpResponse<T> response)
        {
            // Any other status, including other errors, returns to the caller with no action here.
            if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
            {
                await CheckAuthorization();
            }
        }

        //---------------------------------------------------------------------------------
        private async Task CheckAuthorization()
        {
            bool isNotAuthorized = false;
            // A separate client, so the check raises no progress or failure dialogs and does not
            // use the custom handler. It repeats the shared client's auth choice, hosts and public
            // keys.
            SunHttpClient httpClient = new SunHttpClient(settings.Url);
            if (settings.AccessToken.IsNotNullOrWhiteSpace())
            {
                httpClient.SetBearerAuth(settings.AccessToken);
            }
            else
            {
                httpClient.SetTokenAuth(settings.Token);
            }
            httpClient.ConfigureAwait = false;
            httpClient.AllowedHosts = SharedTools.ServiceHosts;
            httpClient.AllowedPublicKeys = settings.PublicKeys;
            // Built directly rather than through NewRequest, so it skips baseSegment, the
            // 180-second timeout and the token header. session/check24 goes straight onto
            // settings.Url.
            SunHttpRequest request = new SunHttpRequest(Url.Combine(settings.Url, "session/check24"), SunHttpMethod.GET);
            SunHttpResponse<int> response = await httpClient.Execute<int>(request);
            // The session counts as failed on 401, on 403, or when the returned value is -1. Any
            // other answer leaves the settings unchanged.
            if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden || response.Data.Equals(-1))
            {
                isNotAuthorized = true;
            }
            
            if (isNotAuthorized)
            {
                // Only Token is cleared; AccessToken keeps its value.
                settings.Token = string.Empty;
            }
        }

    }

}
