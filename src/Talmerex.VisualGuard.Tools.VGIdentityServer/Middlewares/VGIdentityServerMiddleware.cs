/*
 * Logs the method and path of each request verbosely, then traces any exception the later pipeline
 * lets through and throws what the trace call returns. In Startup it is outermost, so it sees only
 * exceptions the API middleware did not handle.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Middlewares
{
    /// <summary>
    /// Traces each request of the identity server and any exception it raises.
    /// </summary>
    public class VGIdentityServerMiddleware
    {
        private readonly RequestDelegate _next;

        public VGIdentityServerMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public async Task Invoke(HttpContext context)
        {
            VGTrace.WriteVerbose("<VGIdentityServerMiddleware> " + context.Request.Method + " " + context.Request.Path);
            try
            {
                await _next(context);
            }
            catch (System.Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }
    }
}
