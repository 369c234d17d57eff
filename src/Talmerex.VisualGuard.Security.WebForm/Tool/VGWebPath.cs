using System;
using System.Web;

namespace Talmerex.VisualGuard.Security.WebForm.Tool
{
    /// <summary>
    /// Paths of the web application as the module compares them with the request path.
    /// </summary>
    internal static class VGWebPath
    {
        /// <summary>
        /// Absolute path (from the site root, query kept) of the login URL of the configuration:
        /// "~/Login.aspx", "Login.aspx" (relative to the application), "/app/Login.aspx" or a
        /// full URL. Null when the URL is empty.
        /// </summary>
        internal static string GetCompleteLoginUrl(HttpContext context, string loginUrl)
        {
            if (string.IsNullOrEmpty(loginUrl))
                return null;

            Uri absolute;
            if (Uri.TryCreate(loginUrl, UriKind.Absolute, out absolute) && (absolute.Scheme == Uri.UriSchemeHttp || absolute.Scheme == Uri.UriSchemeHttps))
                return absolute.PathAndQuery;

            if (loginUrl.StartsWith("/", StringComparison.Ordinal))
                return loginUrl;

            string applicationPath = context.Request.ApplicationPath ?? "/";
            if (!applicationPath.EndsWith("/", StringComparison.Ordinal))
                applicationPath += "/";

            if (loginUrl.StartsWith("~/", StringComparison.Ordinal))
                return applicationPath + loginUrl.Substring(2);

            return applicationPath + loginUrl;
        }
    }
}
