/*
 * Middleware that stores a language choice from the lang query string in the session under
 * VGLangCookie, the key VGLanguageMiddleware falls back to when no cookie of that name is sent.
 * Only the first usable choice in a session is stored; later lang values are ignored while the
 * session holds one.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Threading.Tasks;

namespace Talmerex.VisualGuard.WebConsole
{
    public static class VGWebconsoleMiddlewareExtension
    {
        public static IApplicationBuilder UseVGWebconsoleMiddleware(this IApplicationBuilder builder)
        {
            return builder.UseMiddleware<VGWebconsoleMiddleware>();
        }
    }

    public class VGWebconsoleMiddleware
    {
        #region - Fields

        private readonly RequestDelegate _next;

        private readonly IHttpContextAccessor _contextAccessor;

        private readonly VGSessionHelper _sessionManager;

        #endregion

        #region - Ctor

        public VGWebconsoleMiddleware(RequestDelegate next,
                                     IHttpContextAccessor contextAccessor,
                                     VGSessionHelper sessionManager)
        {
            _next = next;
            _contextAccessor = contextAccessor;
            _sessionManager = sessionManager;
        }
        #endregion

        #region - VGSecurityModule Members

        public async Task Invoke(HttpContext context)
        {
            try
            {
                if (!_sessionManager.IsExists("VGLangCookie")
                    && context.Request.Query.ContainsKey("lang"))
                {
                    if (_sessionManager.IsExists("VGLangCookie"))
                        return;

                    var lang = context.Request.Query["lang"];
                    // An empty or whitespace lang is skipped, leaving the session unset so a later
                    // request can still choose. When the query has several lang values, they are
                    // joined into one comma-separated string.
                    if (!string.IsNullOrWhiteSpace(lang))
                        _sessionManager.SetValue<string>("VGLangCookie", lang);
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            await _next(context);
        }

        #endregion
    }
}
