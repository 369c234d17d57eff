// Stand-in for the vendor's licence-registration service (the address PACSRuntimeShared.PACSBASEURL names; not in the
// repository): the routes PACSRuntime calls, answering as it reads them (a PACSResponseMessage as XML, HTTP 200). It refuses
// every licence request: creating one, downloading its key, cancelling it; no key is ever issued. It tells a caller its
// address (PACSInfrastructure/GetClientIPAddress), which PACSRuntime.CreateRequest asks first.
using System.Net;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Talmerex.PACS.Runtime.Model;

namespace Talmerex.PACS.Service
{
    public static class PACSServiceStandIn
    {
        /// <summary>The stand-in's routes on <paramref name="app"/>.</summary>
        public static void MapPACSService(this WebApplication app)
        {
            app.MapGet("/api/PACSInfrastructure/GetClientIPAddress/{*rest}", (HttpContext context) =>
                Answer(HttpStatusCode.OK, context.Connection.RemoteIpAddress?.ToString()));

            app.MapPost("/api/PACSRuntimeInternal/PostCreateRequest/{*rest}", async (HttpContext context) =>
            {
                KeyRequest request = (KeyRequest)await new StreamReader(context.Request.Body).ReadToEndAsync();
                return Answer(HttpStatusCode.Forbidden, request == null
                    ? "The licence service could not read the licence request."
                    : string.Format("The licence service refuses the licence request of {0} ({1}): no licence key is issued.", request.EmailAddress, request.CompanyName));
            });

            app.MapGet("/api/PACSRuntimeInternal/DownloadLicenseKey/{requestIdentifier?}", (string requestIdentifier) =>
                Answer(HttpStatusCode.Forbidden, string.Format("The licence service refuses to issue a licence key for the request '{0}'.", requestIdentifier)));

            app.MapGet("/api/PACSRuntimeInternal/CancelRequest/{requestIdentifier?}", (string requestIdentifier) =>
                Answer(HttpStatusCode.Forbidden, string.Format("The licence service refuses to cancel the request '{0}'.", requestIdentifier)));
        }

        /// <summary>Starts the stand-in on <paramref name="url"/> (e.g. http://127.0.0.1:5099).</summary>
        public static WebApplication Start(string url)
        {
            WebApplication app = WebApplication.CreateBuilder(new WebApplicationOptions { Args = new[] { "--urls", url } }).Build();
            app.MapPACSService();
            app.StartAsync().GetAwaiter().GetResult();
            return app;
        }

        private static IResult Answer(HttpStatusCode status, string content)
        {
            string body = (string)new PACSResponseMessage { StatusCode = status, Content = content };
            return Results.Text(body, "application/xml");
        }
    }
}
