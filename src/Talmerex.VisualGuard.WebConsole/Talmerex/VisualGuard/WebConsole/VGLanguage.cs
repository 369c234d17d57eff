/*
 * Middleware that sets the current culture and UI culture for each request before passing it on,
 * so later middleware and views format and localize text in the chosen language. The language name
 * comes from the VGLangCookie cookie, or from the session value of the same name when no such
 * cookie is sent. It must parse as a VGSupportedLanguages value; anything else gives enUS.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace Talmerex.VisualGuard.WebConsole
{
    public static class VGLanguageMiddlewareExtension
    {
        public static IApplicationBuilder UseVGLanguageMiddleware(this IApplicationBuilder builder)
        {
            return builder.UseMiddleware<VGLanguageMiddleware>();
        }
    }

    public class VGLanguageMiddleware
    {
        #region - Fields

        private readonly RequestDelegate _next;

        private readonly IHttpContextAccessor _contextAccessor;

        private readonly VGSessionHelper _sessionManager;

        #endregion

        #region - Ctor

        public VGLanguageMiddleware(RequestDelegate next,
                                     IHttpContextAccessor contextAccessor,
                                     VGSessionHelper sessionManager)
        {
            _next = next;
            _contextAccessor = contextAccessor;
            _sessionManager = sessionManager;
        }

        #endregion

        #region - VGSecurityModule Members


        /// <summary>
        /// Errors while choosing the culture are only traced, so the request still continues with
        /// the culture it already had.
        /// </summary>
        public async Task Invoke(HttpContext context)
        {
            try
            {
                this.SetUICulture();
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            await _next(context);
        }

        private void SetUICulture()
        {
            // get language from cookie, if exist.
            VGSupportedLanguages lang = VGSupportedLanguages.enUS;
            string selectedLang = null;

            // When the cookie key is present, its value wins over the session; the session is read
            // only if the cookie value cannot be read.
            if (_contextAccessor.HttpContext.Request.Cookies.ContainsKey("VGLangCookie"))
            {
                if (!_contextAccessor.HttpContext.Request.Cookies.TryGetValue("VGLangCookie", out selectedLang))
                {                    
                    selectedLang = _sessionManager.GetValue<string>("VGLangCookie");
                }
            }
            else
            {
                selectedLang = this._sessionManager.GetValue<string>("VGLangCookie");
            }

            // A null selection, as when neither source has a value, fails to parse and falls back
            // to enUS here.
            if (!Enum.TryParse<VGSupportedLanguages>(selectedLang, out lang))
            {
                lang = VGSupportedLanguages.enUS;
            }

            CultureInfo cIinfo = CommonShared.GetCulture(lang);
            CultureInfo.CurrentCulture = cIinfo;
            CultureInfo.CurrentUICulture = cIinfo;

        }
        #endregion

    }
}
