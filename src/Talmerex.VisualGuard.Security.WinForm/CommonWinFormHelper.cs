/*
 * Substitutes a request id into the placeholder of a configured enrollment URL template, returning
 * an empty string when the placeholder is absent or processing throws.
 */
using Talmerex.VisualGuard.Security.Common;
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace Talmerex.VisualGuard.Security.WinForm
{
    internal class CommonWinFormHelper
    {
        static string ClassName { get { return "CommonWinFormHelper"; } }
        internal static string GetEnrollmentUrl(String url, string requestId)
        {
            try
            {
                // Normalising a percent-encoded placeholder, e.g. "%3C%25requestId%25%3E",
                // lets it match the key; the rest of the URL is left as given.
                string key = "<%requestId%>";
                // Each delimiter is matched on its own, so mixed forms such as "<%25requestId%>"
                // also collapse to the key, and hex digits may be either case.
                url = Regex.Replace(url, "(<|%3[Cc])(%|%25)requestId(%|%25)(>|%3[Ee])", key);
                if (url.Contains(key))
                {
                    // Every occurrence is replaced, and requestId goes in without URL encoding.
                    url = url.Replace(key, requestId);
                }
                else
                {
                    return String.Empty;
                }
                return url;
            }
            catch (Exception ex)
            {
                // A null url makes Regex.Replace throw, so it ends here with an empty result.
                VGTrace.WriteVerbose("Url -> " + url, ClassName, "GetEnrollmentUrl");
                VGTrace.TraceException(ex);
                return String.Empty;
            }
        }
    }
}
