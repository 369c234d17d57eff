// Stand-in for the Web API 2 extension HttpRequestMessage.CreateErrorResponse(HttpStatusCode, string),
// which the Web API 1 that Mono ships (System.Web.Http 4.0.0.0) lacks; VGAuthorizeAttribute calls it.
// Like Web API 2, the response carries the message as an error body ({"Message": ...}).
using System.Collections.Generic;
using System.Net;

namespace System.Net.Http
{
    internal static class HttpRequestMessageErrorExtensions
    {
        internal static HttpResponseMessage CreateErrorResponse(this HttpRequestMessage request, HttpStatusCode statusCode, string message)
        {
            return request.CreateResponse(statusCode, new Dictionary<string, string> { { "Message", message } });
        }
    }
}
