/*
 * Sets the current culture and UI culture of each request from the SELECTED_LANGUAGE cookie before
 * passing the request on.
 */
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Middlewares
{
    /// <summary>
    /// Sets the culture of the request from the language cookie that BaseController.SetLanguage writes.
    /// </summary>
    public class VGLanguageMiddleware
    {
        internal const string SELECTED_LANGUAGE = "SELECTED_LANGUAGE";
        private readonly RequestDelegate _next;

        public VGLanguageMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public Task Invoke(HttpContext context)
        {
            CultureInfo culture = VGIdentityServerCommonHelper.GetCulture(context.Request.Cookies[SELECTED_LANGUAGE]);
            // Both are set so formatting and resource lookups agree; only what runs after this
            // middleware in Startup, the endpoints, sees them, not IdentityServer's own
            // middleware.
            CultureInfo.CurrentCulture = culture;
            CultureInfo.CurrentUICulture = culture;
            return _next(context);
        }
    }
}
