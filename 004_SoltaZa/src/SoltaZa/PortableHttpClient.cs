/*
 * Wraps one lazily created HttpClient for calling a JSON web API. Execute, ExecuteList and
 * ExecuteByteArray each raise ProcessStarted, send a SunHttpRequest through SendRequest with the
 * stored Authorization header and the request's own timeout, wrap the answer in a SunHttpResponse
 * and read the body as JSON or bytes, then raise ProcessCompleted. Exceptions do not escape these
 * methods: failed statuses and exceptions are reported through NoSuccess and returned as a
 * response whose status tells the caller what happened. BaseUrl, AllowedHosts and
 * AllowedPublicKeys must be set before the first request, because the handler and its certificate
 * check are built only once.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SoltaZa
{
    public class SunHttpClient
    {
        /// <summary>
        /// Created on first use by GetClientInstance or injected through Client, then reused for
        /// every request.
        /// </summary>
        private HttpClient _client;

        /// <summary>
        /// Plain delegate fields rather than events, so callers can also overwrite or invoke them;
        /// the started and completed ones are raised with null EventArgs.
        /// </summary>
        public EventHandler ProcessStarted;
        public EventHandler ProcessCompleted;
        public EventHandler<SunHttpErrorInfo> NoSuccess;

        public string BaseUrl { get; set; }

        /// <summary>
        /// Passed to ConfigureAwait on the send only; false by default, so the continuation after
        /// the send does not return to the captured context.
        /// </summary>
        public bool ConfigureAwait { get; set; }

        /// <summary>
        /// When false, NoSuccess is never raised.
        /// </summary>
        public bool LogNoSucces { get; set; }

        /// <summary>
        /// When true, bodies of error responses are read into Data too, and NoSuccess is not raised
        /// for them.
        /// </summary>
        public bool ResponseIsSameForAllStatusCodes { get; set; }


        #region constructors

        public SunHttpClient(string baseUrl)
        {
            BaseUrl = baseUrl;
            ConfigureAwait = false;
            LogNoSucces = true;
        }

        /// <summary>
        /// Disposes the current client, whether it was created here or injected.
        /// </summary>
        public void Clean()
        {
            _client?.Dispose();
        }

        #endregion

        #region events

        private void OnProcessStarted()
        {
            ProcessStarted?.Invoke(this, null);
        }

        private void OnProcessCompleted()
        {
            ProcessCompleted?.Invoke(this, null);
        }

        public List<string> AllowedHosts { get; set; }

        public List<string> AllowedPublicKeys { get; set; }

        /// <summary>
        /// Builds the error info from what is known: after a failed send the response is null and
        /// StatusCode stays null.
        /// </summary>
        private void OnNoSuccess(SunHttpRequest request, HttpResponseMessage response)
        {
            if (LogNoSucces && NoSuccess != null)
            {
                var info = new SunHttpErrorInfo();
                if (request != null)
                {
                    info.Url = request.HttpRequest.RequestUri.OriginalString;
                    info.Method = request.SunMethod.ToString();
                }
                if (response != null)
                {
                    info.StatusCode = response.StatusCode.ToString();
                }
                NoSuccess.Invoke(this, info);
            }
        }

        #endregion

        #region Authorization header helpers

        /// <summary>
        /// One header shared by all requests from this client; each Set call replaces the previous
        /// one.
        /// </summary>
        private AuthenticationHeaderValue authenticationHeaderValue;
        
        /// <summary>
        /// Sets TokenAuth in HeadRequest Authorization. Generaly for Token authentication on Web API with Cookie.
        /// </summary>
        /// <param name="parameter"></param>
        public void SetTokenAuth(string parameter)
        {
            authenticationHeaderValue = new AuthenticationHeaderValue("Token", parameter);
        }

        /// <summary>
        /// Sets BasicAuth in HeadRequest Authorization from username and password 
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        public void SetBasicAuth(string userName, string password)
        {
            // Encodes "userName:password" as UTF-8 and then Base64 for the Basic scheme.
            authenticationHeaderValue =
                new AuthenticationHeaderValue("Basic", Base64Encode(string.Format("{0}:{1}", userName, password)));
        }

        /// <summary>
        /// Sets Basic authentication in HeaderRequest from parameter like hashed "username:password" 
        /// </summary>
        /// <param name="parameter"></param>
        public void SetBasicAuth(string parameter)
        {
            authenticationHeaderValue = new AuthenticationHeaderValue("Basic", parameter);
        }

        /// <summary>
        /// Sets Bearer authentication in HeaderReaquest from parameter
        /// </summary>
        /// <param name="parameter"></param>
        public void SetBearerAuth(string parameter)
        {
            authenticationHeaderValue = new AuthenticationHeaderValue("Bearer", parameter);
        }

        /// <summary>
        /// Sets authentication in HeaderRequest with custom scheme and parameter
        /// </summary>
        /// <param name="scheme"></param>
        /// <param name="parameter"></param>
        public void SetAuth(string scheme, string parameter)
        {
            authenticationHeaderValue = new AuthenticationHeaderValue(scheme, parameter);
        }

        /// <summary>
        /// Return AuthenticationHeader from class properties
        /// </summary>
        public AuthenticationHeaderValue AuthHeader
        {
            get { return authenticationHeaderValue; }
        }

        private string Base64Encode(string plainText)
        {
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }
        #endregion


        private HttpClient GetClientInstance()
        {
            if (_client == null)
            {
                var handler = new HttpClientHandler();
                if (handler.SupportsAutomaticDecompression)
                {
                    // Asks for gzip or deflate and decompresses transparently when the platform
                    // supports it.
                    handler.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
                }

                // The custom check is installed only when one of the allow lists has entries;
                // otherwise the platform's default certificate validation applies.
                if (!AllowedHosts.IsNullOrEmpty() || !AllowedPublicKeys.IsNullOrEmpty())
                {
                    handler.ServerCertificateCustomValidationCallback =
                     (sender, certificate, chain, sslPolicyErrors) =>
                     {
                         var success = true;
                         var requestHost = sender.RequestUri.Host;
                         // No local control
                         if (requestHost.Equals("localhost"))
                         {
                             success = true;
                         }
                         // Tunnelled development hosts are not pinned, but their certificate chain must be valid
                         else if (requestHost.EndsWith("conveyor.cloud"))
                         {
                             success = sslPolicyErrors == SslPolicyErrors.None;
                         }
                         else
                         {
                             if (!AllowedHosts.IsNullOrEmpty())
                             {
                                 var foundHost = false;

                                 foreach (var host in AllowedHosts)
                                 {
                                     // Empty entries are skipped.
                                     if (string.IsNullOrEmpty(host))
                                     {
                                         continue;
                                     }
                                     // An entry matches the host itself or any subdomain,
                                     // case-insensitively: "example.com" or ".example.com" accepts
                                     // "example.com" and "api.example.com" but not
                                     // "badexample.com".
                                     var subdomainSuffix = host.StartsWith(".") ? host : "." + host;
                                     if (requestHost.Equals(host.TrimStart('.'), StringComparison.InvariantCultureIgnoreCase)
                                         || requestHost.EndsWith(subdomainSuffix, StringComparison.InvariantCultureIgnoreCase))
                                     {
                                         foundHost = true;
                                         break;
                                     }
                                 }
                                 success = foundHost;
                             }

                             // With pinned keys, the Base64 of the certificate's public key must
                             // be in the list and chain errors are then not checked; without
                             // pinned keys the normal chain must be free of errors.
                             if (success && !AllowedPublicKeys.IsNullOrEmpty())
                             {
                                 string pubKey = Convert.ToBase64String(certificate?.GetPublicKey());
                                 success = AllowedPublicKeys.Contains(pubKey);
                             }
                             else if (success)
                             {
                                 success = sslPolicyErrors == SslPolicyErrors.None;
                             }
                         }
                         return success;
                     };
                }

                // Per-request timeouts are applied in SendRequest, so the client itself never
                // times out; new Uri throws if BaseUrl is null or not absolute.
                _client = new HttpClient(handler)
                {
                    BaseAddress = new Uri(BaseUrl),
                    Timeout = Timeout.InfiniteTimeSpan
                };
                
                _client.DefaultRequestHeaders.Clear();

            }
            return _client;
        }

        /// <summary>
        /// An injected client keeps its own handler, so the allow-list check and decompression set
        /// up in GetClientInstance do not apply to it.
        /// </summary>
        public HttpClient Client
        {
            get
            {
                return GetClientInstance();
            }
            set
            {
                _client = value;
                if (!string.IsNullOrWhiteSpace(BaseUrl))
                {
                    _client.BaseAddress = new Uri(BaseUrl);
                }
                // timeout behavior is implemented in this class not in Client
                _client.Timeout = Timeout.InfiniteTimeSpan;
            }
        }


        // +++++++++++++++++++++ request executor ++++++++++++++++++++++++
        private async Task<HttpResponseMessage> SendRequest(SunHttpRequest request, HttpClient client)
        {

            HttpResponseMessage httpResponseMessage = null;
            // A stored header overrides any Authorization header already set on the request.
            if (authenticationHeaderValue != null)
            {
                request.HttpRequest.Headers.Authorization = authenticationHeaderValue;
            }
            // TimeoutSeconds 0 waits without limit; otherwise, e.g. 30 cancels after 30000 ms, and
            // the resulting cancellation exception is handled by the Execute methods.
            if (request.TimeoutSeconds == 0)
            {
                httpResponseMessage = await client.SendAsync(request.HttpRequest).ConfigureAwait(ConfigureAwait);
            }
            else
            {
                var cts = new CancellationTokenSource(request.TimeoutSeconds * 1000);
                httpResponseMessage = await client.SendAsync(request.HttpRequest, cts.Token).ConfigureAwait(ConfigureAwait);
            }
            return httpResponseMessage;
        }





        /// <summary>
        /// Executes http request.
        /// </summary>
        /// <typeparam name="T">Type of response.</typeparam>
        /// <param name="request">HttpRequest</param>
        /// <returns>An asynchronous operation containing the response.</returns>
        public async Task<SunHttpResponse<T>> Execute<T>(SunHttpRequest request)
        {
            SunHttpResponse<T> sunResponse = null;
            HttpResponseMessage response = null;

            try
            {
                this.OnProcessStarted();

                var client = GetClientInstance();
                // An HttpRequestMessage can be sent only once, so executing the same
                // SunHttpRequest again fails and comes back as ServiceUnavailable.
                response = await SendRequest(request, client);
                sunResponse = new SunHttpResponse<T>(response);

                // On a failed status with ResponseIsSameForAllStatusCodes false, Data stays
                // default and the status code is passed through.
                if (response.IsSuccessStatusCode || ResponseIsSameForAllStatusCodes == true)
                {
                    var resultContent = await response.Content.ReadAsStringAsync();
                    // If this throws on malformed JSON, the catch keeps the server's status code,
                    // so a 200 can come back with default Data.
                    sunResponse.Data = JsonConvert.DeserializeObject<T>(resultContent);
                }
                else
                {
                    this.OnNoSuccess(request, response);
                }

            }
            catch (Exception)
            {
                // If the send itself failed (no connection, timeout), no server answered: the
                // wrapper reports the service as unavailable, so callers do not read it as a 200.
                if (sunResponse == null)
                {
                    sunResponse = new SunHttpResponse<T>(response) { StatusCode = HttpStatusCode.ServiceUnavailable };
                }

                // Put some default values for T, because error occured was here.
                if (sunResponse.Data == null)
                {
                    sunResponse.Data = default(T);
                }

                // NoSuccess also fires for exceptions; if the send failed the response is null, so
                // the info carries only the request's URL and method.
                this.OnNoSuccess(request, response);
            }
            finally
            {
                // ProcessCompleted fires on success, failure and exception alike.
                this.OnProcessCompleted();
            }
            return sunResponse;
        }

        /// <summary>
        /// Executes http request for list.
        /// </summary>
        /// <typeparam name="T">item type of response list.</typeparam>
        /// <param name="request">HttpRequest</param>
        /// <returns>An asynchronous operation containing the response.</returns>
        public async Task<SunHttpResponse<List<T>>> ExecuteList<T>(SunHttpRequest request)
        {
            SunHttpResponse<List<T>> sunResponse = null;
            HttpResponseMessage response = null;

            try
            {
                this.OnProcessStarted();

                var client = GetClientInstance();
                response = await SendRequest(request, client);
                sunResponse = new SunHttpResponse<List<T>>(response);

                if (response.IsSuccessStatusCode || ResponseIsSameForAllStatusCodes == true)
                {
                    var resultContent = await response.Content.ReadAsStringAsync();
                    sunResponse.Data = JsonConvert.DeserializeObject<List<T>>(resultContent);
                }
                else
                {
                    // With AvoidNullList an error status yields an empty list instead of null; a
                    // successful "null" body still leaves Data null.
                    if (request.AvoidNullList && sunResponse.Data == null)
                    {
                        sunResponse.Data = new List<T>();
                    }
                    this.OnNoSuccess(request, response);
                }

            }
            catch (Exception)
            {
                if (sunResponse == null)
                {
                    sunResponse = new SunHttpResponse<List<T>>(response) { StatusCode = HttpStatusCode.ServiceUnavailable };
                }

                // Put some default values for T, because error occured was here.
                if (request.AvoidNullList && sunResponse.Data == null)
                {
                    sunResponse.Data = new List<T>();
                }

                this.OnNoSuccess(request, response);
            }
            finally
            {
                this.OnProcessCompleted();
            }
            return sunResponse;
        }

        /// <summary>
        /// Returns the raw body bytes without JSON parsing; on an exception Data stays null.
        /// </summary>
        public async Task<SunHttpResponse<byte[]>> ExecuteByteArray(SunHttpRequest request)
        {
            SunHttpResponse<byte[]> sunResponse = null;
            HttpResponseMessage response = null;

            try
            {
                this.OnProcessStarted();

                var client = GetClientInstance();
                response = await SendRequest(request, client);
                sunResponse = new SunHttpResponse<byte[]>(response);

                if (response.IsSuccessStatusCode || ResponseIsSameForAllStatusCodes == true)
                {
                    sunResponse.Data = await response.Content.ReadAsByteArrayAsync();
                }
                else
                {
                    this.OnNoSuccess(request, response);
                }

            }
            catch (Exception)
            {
                if (sunResponse == null)
                {
                    sunResponse = new SunHttpResponse<byte[]>(response) { StatusCode = HttpStatusCode.ServiceUnavailable };
                }

                this.OnNoSuccess(request, response);
            }
            finally
            {
                this.OnProcessCompleted();
            }
            return sunResponse;
        }
    }

    /// <summary>
    /// Filled by OnNoSuccess; StatusCode holds the enum name, such as "NotFound", and fields stay
    /// null when unknown.
    /// </summary>
    public class SunHttpErrorInfo
    {
        public string Url { get; set; }
        public string StatusCode { get; set; }
        public string Method { get; set; }
    }
}
