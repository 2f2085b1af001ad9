/*
 * Describes one call for SunHttpClient: the method enum is mapped onto an HttpRequestMessage at
 * construction, and helpers attach a JSON body or a token header before the request is executed.
 * TimeoutSeconds and AvoidNullList are read by the client when it sends the request and parses the
 * answer.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;

namespace SoltaZa
{
    public class SunHttpRequest
    {

        public SunHttpMethod SunMethod { get; set; }
        public HttpRequestMessage HttpRequest { get; set; }
        /// <summary>
        /// Read by ExecuteList: when true, failures yield an empty list instead of null.
        /// </summary>
        public bool AvoidNullList { get; set; }

        /// <summary>
        /// Client console timeout.
        /// </summary>
        public int TimeoutSeconds { get; set; }

        /// <summary>
        /// The resource may be relative and is then resolved against the client's BaseAddress; an
        /// enum value without a case leaves HttpRequest null.
        /// </summary>
        public SunHttpRequest(string resource, SunHttpMethod method)
        {
            AvoidNullList = false;
            SunMethod = method;
            switch (method)
            {
                case SunHttpMethod.GET:
                    HttpRequest = new HttpRequestMessage(HttpMethod.Get, resource);
                    break;
                case SunHttpMethod.POST:
                    HttpRequest = new HttpRequestMessage(HttpMethod.Post, resource);
                    break;
                case SunHttpMethod.PATCH:
                    // PATCH is built from its name instead of a predefined HttpMethod.
                    HttpRequest = new HttpRequestMessage(new HttpMethod("PATCH"), resource);
                    break;
                case SunHttpMethod.DELETE:
                    HttpRequest = new HttpRequestMessage(HttpMethod.Delete, resource);
                    break;
                case SunHttpMethod.PUT:
                    HttpRequest = new HttpRequestMessage(HttpMethod.Put, resource);
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Internally serialized to json.
        /// </summary>
        /// <param name="body">Object with data for sending to serwer.</param>
        public void AddBody(object body)
        {
            // Null bodies are ignored and leave any earlier content; otherwise the new content
            // replaces it.
            if (body != null)
            {
                // Unspecified handling writes DateTime values without a time zone suffix or
                // offset.
                var serializeSettings = new JsonSerializerSettings
                {
                    DateTimeZoneHandling = DateTimeZoneHandling.Unspecified
                };
                var content = new StringContent(JsonConvert.SerializeObject(body, serializeSettings), Encoding.UTF8, "application/json");
                HttpRequest.Content = content;
            }
        }

        /// <summary>
        /// The string is sent as given, without checking that it is valid JSON.
        /// </summary>
        public void AddJsonBody(string json)
        {
            if (json != null)
            {
                var content = new StringContent(json, Encoding.UTF8, "application/json");
                HttpRequest.Content = content;
            }
        }

        /// <summary>
        /// Remove before Add keeps a single "token" header even when called repeatedly; this header
        /// is separate from the Authorization header the client sets.
        /// </summary>
        public void AddTokenHeader(string token)
        {
            if (token != null)
            {
                HttpRequest.Headers.Remove("token");
                HttpRequest.Headers.Add("token", token);
            }
        }
    }
}
