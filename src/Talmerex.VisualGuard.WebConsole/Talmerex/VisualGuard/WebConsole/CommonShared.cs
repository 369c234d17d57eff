using System;
using System.Net;
using Microsoft.AspNetCore.Http;
using Talmerex.VisualGuard.Security.WebForm.Core;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// Helpers of the ASP.NET Core pages (the System.Web App_Helpers.CommonShared is the older
    /// version): the remembered user-name cookie, its encoding, and signing out.
    /// </summary>
    public static partial class CommonShared
    {
        /// <summary>Base64 of the UTF-8 bytes (no key: it keeps the cookie value plain ASCII).</summary>
        public static string EncryptString(string toEncode)
        {
            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(toEncode));
        }

        public static string DecryptString(string toDecrypt)
        {
            // a Base64 "+" that went through a query string arrives as a space
            return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(toDecrypt.Replace(" ", "+")));
        }

        /// <summary>EncryptString, escaped for a URL query value; empty for no value.</summary>
        public static string EncryptUrlString(string toEncode)
        {
            return string.IsNullOrEmpty(toEncode) ? string.Empty : WebUtility.UrlEncode(EncryptString(toEncode));
        }

        public static void SetCookie(HttpContext context, string cookieName, string cookieValue, DateTime expiresOn)
        {
            context.Response.Cookies.Append(cookieName, cookieValue, new CookieOptions { Expires = expiresOn, HttpOnly = true });
        }

        /// <summary>The cookie's value; null when it is missing or empty.</summary>
        public static string GetCookie(HttpContext context, string cookieName)
        {
            return context.Request.Cookies.TryGetValue(cookieName, out string value) && !string.IsNullOrEmpty(value) ? value : null;
        }

        public static void DeleteCookie(HttpContext context, string cookieName)
        {
            if (GetCookie(context, cookieName) != null)
            {
                context.Response.Cookies.Delete(cookieName);
            }
        }

        /// <summary>The culture of a language of the console's user interface.</summary>
        internal static System.Globalization.CultureInfo GetCulture(VGSupportedLanguages language)
        {
            switch (language)
            {
                case VGSupportedLanguages.frFR: return new System.Globalization.CultureInfo("fr-FR");
                case VGSupportedLanguages.esES: return new System.Globalization.CultureInfo("es-ES");
                case VGSupportedLanguages.jaJP: return new System.Globalization.CultureInfo("ja-JP");
                default: return new System.Globalization.CultureInfo("en-US");
            }
        }

        /// <summary>Signs the VisualGuard user out (runtime and VGToken cookie) and clears the session.</summary>
        public static void SignOut(HttpContext context, VGSessionHelper sessionHelper)
        {
            VGFormsAuthentication.SignOut(context);
            sessionHelper.Clear();
        }
    }
}
