using System;
using System.DirectoryServices;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// Escapes values placed into directory and OData queries.
    /// </summary>
    internal static class VGDirectorySecurityHelper
    {
        /// <summary>
        /// Escapes a string for use in an LDAP filter.
        /// Escapes most common reserved characters (like '*' and parentheses).
        /// </summary>
        public static string EscapeLdap(string value)
        {
            // Null and empty both give an empty string, which matches nothing specific inside a
            // filter.
            if (string.IsNullOrEmpty(value)) return string.Empty;

            // Backslash goes first; if done later it would double-escape the backslashes added for
            // the other characters.
            return value
                     .Replace("\\", "\\5c")  // Must escape backslash first!
                     .Replace("*", "\\2a")
                     .Replace("(", "\\28")
                     .Replace(")", "\\29")
                     .Replace("\0", "\\00");
        }

        /// <summary>
        /// Escapes a string for use in an OData query string (Microsoft Graph).
        /// </summary>
        public static string EscapeOData(string value)
        {
            // Whitespace-only input also becomes empty, so a blank search term is dropped.
            if (string.IsNullOrWhiteSpace(value)) return string.Empty;

            // In OData $filter strings, single quotes must be doubled to escape them.
            return value.Replace("'", "''");
        }
    }
}
