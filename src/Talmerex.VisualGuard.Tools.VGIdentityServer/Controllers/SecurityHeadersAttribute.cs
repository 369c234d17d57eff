/*
 * Action filter that, just before a view renders, sets response headers for content-type sniffing,
 * framing, referrer and content security policy.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Controllers
{
    /// <summary>
    /// Adds the usual security headers to the view results of a controller.
    /// </summary>
    public class SecurityHeadersAttribute : ActionFilterAttribute
    {
        public override void OnResultExecuting(ResultExecutingContext context)
        {
            // Only view results get the headers; redirects, JSON and other results pass through
            // unchanged.
            if (context.Result is ViewResult)
            {
                var headers = context.HttpContext.Response.Headers;
                headers["X-Content-Type-Options"] = "nosniff";
                headers["X-Frame-Options"] = "SAMEORIGIN";
                headers["Referrer-Policy"] = "no-referrer";
                headers["Content-Security-Policy"] = "default-src 'self'; object-src 'none'; frame-ancestors 'none'; base-uri 'self';";
            }
        }
    }
}
