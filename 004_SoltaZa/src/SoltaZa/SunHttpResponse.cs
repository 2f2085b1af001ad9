using Newtonsoft.Json;
using System;
using System.Net.Http;

namespace SoltaZa
{
    /// <summary>
    /// Same as HttpResponse but generic for response data serialized by internal json.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class SunHttpResponse<T> : HttpResponseMessage
    {
        public T Data { get; set; }
            /// <summary>
            /// Copies status, reason, version and request, and shares the same content object;
            /// headers are not copied. With null input the base defaults remain.
            /// </summary>
            public SunHttpResponse(HttpResponseMessage httpResp)
        {
            if (httpResp != null)
            {
                Content = httpResp.Content;
                ReasonPhrase = httpResp.ReasonPhrase;
                RequestMessage = httpResp.RequestMessage;
                StatusCode = httpResp.StatusCode;
                Version = httpResp.Version;
            }
        }
    }
}
