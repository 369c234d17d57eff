/*
 * Checks Active Directory credentials by binding to an LDAP server with the given user name and
 * password, then looking that user up by sAMAccountName. The name is escaped before it goes into
 * the search filter.
 */
using System;
using System.DirectoryServices;
using System.Text;

namespace VGWebSetupAction
{
    public class ConfigurationManagement
    {
        public static bool ValidateADUser(string serverName, string userName, string password)
        {
            var isEnabled = false;
            try
            {
                using (var directoryEntry = new DirectoryEntry("LDAP://" + serverName, userName, password,
                    AuthenticationTypes.Secure))
                using (var directorySearcher = new DirectorySearcher(directoryEntry) { Filter = "(sAMAccountName=" + EscapeLdapFilter(userName) + ")" })
                {
                    // A failed bind, such as one with wrong credentials, surfaces as an exception
                    // from FindOne and is rethrown, so false means the bind worked but no account
                    // matched.
                    var searchResult = directorySearcher.FindOne();
                    if (searchResult != null)
                    {
                        isEnabled = true;
                    }

                    directoryEntry.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return isEnabled;
        }

        private static string EscapeLdapFilter(string value)
        {
            // Null or empty is returned unchanged; a null name then concatenates into the filter
            // "(sAMAccountName=)".
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            var escaped = new StringBuilder();
            foreach (char c in value)
            {
                // Filter metacharacters become a backslash plus two hex digits. For example, "j*"
                // turns into "j\2a", which matches only a literal asterisk rather than every name
                // starting with j, and "a\b" is sought as exactly that name.
                switch (c)
                {
                    case '\\':
                        escaped.Append(@"\5c");
                        break;
                    case '*':
                        escaped.Append(@"\2a");
                        break;
                    case '(':
                        escaped.Append(@"\28");
                        break;
                    case ')':
                        escaped.Append(@"\29");
                        break;
                    case '\0':
                        escaped.Append(@"\00");
                        break;
                    default:
                        escaped.Append(c);
                        break;
                }
            }

            return escaped.ToString();
        }
    }
}
