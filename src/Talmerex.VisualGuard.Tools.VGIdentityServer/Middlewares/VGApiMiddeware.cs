/*
 * Wraps the rest of the pipeline and, for requests under /api or /vgapi, turns any exception into
 * a traced JSON error answer; on other paths exceptions pass on unchanged.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Entities;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Exceptions;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Middlewares
{
    /// <summary>
    /// Turns an exception of an API call (paths under /api and /vgapi) into a JSON VGErrorDetails answer
    /// (422 for a validation failure).
    /// </summary>
    public class VGApiMiddeware
    {
        private readonly RequestDelegate _next;

        public VGApiMiddeware(RequestDelegate next)
        {
            _next = next;
        }

        public async Task Invoke(HttpContext context)
        {
            // The when filter is tested before the stack unwinds, so an exception on another path
            // is never caught here and reaches VGIdentityServerMiddleware, which sits outside this
            // one.
            try
            {
                await _next(context);
            }
            catch (System.Exception ex) when (context.Request.Path.StartsWithSegments("/api") || context.Request.Path.StartsWithSegments("/vgapi"))
            {
                VGTrace.TraceException(ex);
                // A VGValidationException keeps the status and details its own constructor builds;
                // anything else becomes 500 with its message and stack trace.
                VGErrorDetails details = ex is VGValidationException validation
                    ? new VGErrorDetails(validation)
                    : new VGErrorDetails(StatusCodes.Status500InternalServerError, ex.Message, ex.StackTrace);
                context.Response.StatusCode = details.StatusCode;
                context.Response.ContentType = "application/json";
                await context.Response.WriteAsync(details.ToJSONString());
            }
        }
    }
}
