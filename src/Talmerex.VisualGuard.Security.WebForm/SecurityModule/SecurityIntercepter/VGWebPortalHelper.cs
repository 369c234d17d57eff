using System;
using System.Web;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Security.SecurityModule.SecurityIntercepter
{
    /// <summary>
    /// URL of the web portal a request is sent to: the portal's address with the page to come
    /// back to (ReturnUrl) and, when one is given, the VGToken of the session.
    /// </summary>
    internal static class VGWebPortalHelper
    {
        /// <summary>Null when no portal URL is configured or it is not an absolute URL.</summary>
        internal static Uri GetWebPortalUrl(string webPortalUrl, string returnUrl, VGToken token)
        {
            Uri portal;
            if (string.IsNullOrEmpty(webPortalUrl) || !Uri.TryCreate(webPortalUrl, UriKind.Absolute, out portal))
                return null;

            UriBuilder builder = new UriBuilder(portal);
            string query = builder.Query.TrimStart('?');
            if (!string.IsNullOrEmpty(returnUrl))
                query += (query.Length > 0 ? "&" : "") + "ReturnUrl=" + HttpUtility.UrlEncode(returnUrl);
            if (token != null)
                query += (query.Length > 0 ? "&" : "") + "VGToken=" + HttpUtility.UrlEncode(token.Data);
            builder.Query = query;
            return builder.Uri;
        }
    }
}
