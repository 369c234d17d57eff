/*
 * Locates a user or group in Active Directory, reads its profile attributes into a
 * WindowIdentityADInformation, and writes a few name fields back. GetEntry builds an LDAP path
 * from the given domain path or, if that is blank, from CurrentDomain. It searches by account or
 * display name and wraps the found entry in a VGDirectoryEntry. GetWindowIdentityDetail then reads
 * from that entry. CurrentDomain relies on IsDomainAvailable to test each candidate domain with a
 * small timed search.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.DirectoryServices;
using System.Diagnostics;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices.Protocols;
using Talmerex.VisualGuard.Security.Domain.Services;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity.WindowIdentityAttributes
{
    class WindowIdentityADFunctions
    {
        /// <summary>
        /// Returns a domain name to build an LDAP path from, or the machine name when no domain
        /// applies or none can be reached.
        /// </summary>
        private static string CurrentDomain
        {

            get
            {
                string domainNameFQDN = string.Empty;

                // The comparison ignores case by lowering both strings. A machine logged on with a
                // local account reports its own name as the user domain.
                if (Environment.MachineName.ToLower() == Environment.UserDomainName.ToLower())
                {
                    //This computer is a standalone server, use it as domain
                    domainNameFQDN = Environment.MachineName;
                }
                else
                {
                    System.DirectoryServices.ActiveDirectory.Domain domain = null;
                    try
                    {
                        domain = System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain();
                        // Candidates are tried in order: the user's current domain, then the
                        // computer's domain, then the forest root. Example: if the current domain
                        // fails the check but the computer's domain passes, domain holds the
                        // computer's domain and its Name is returned.
                        if (!IsDomainAvailable(domain))
                        {
                            domain = System.DirectoryServices.ActiveDirectory.Domain.GetComputerDomain();
                            if (!IsDomainAvailable(domain))
                            {
                                Forest f = Forest.GetCurrentForest();
                                domain = f.RootDomain;
                                if (!IsDomainAvailable(domain))
                                {
                                    // The root domain is unreachable, so the machine name is
                                    // returned instead of the domain name.
                                    domainNameFQDN = Environment.MachineName;
                                }
                            }
                        }

                        // domainNameFQDN is still empty only when one of the candidates passed the
                        // check. When all of them failed, the machine name set above is kept.
                        if (string.IsNullOrEmpty(domainNameFQDN))
                        {
                            domainNameFQDN = domain.Name;
                        }

                    }
                    catch (ActiveDirectoryServerDownException e)
                    {
                        throw e;
                    }
                    catch (ActiveDirectoryOperationException)
                    {
                        //Tips : Occured when if we're running a Windows Domain , but the current computer is a member server.
                        domainNameFQDN = System.Environment.MachineName;
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }

                return domainNameFQDN;
            }
        }

        private static bool IsDomainAvailable(System.DirectoryServices.ActiveDirectory.Domain objDomain)
        {
            DirectoryEntry entryToCheck = null;
            DirectorySearcher searcher = null;
            try
            {
                string domainPath = objDomain.Name;
                domainPath = @"LDAP://" + domainPath;
                entryToCheck = new DirectoryEntry(domainPath);
                searcher = new DirectorySearcher(entryToCheck);
                // The resulting filter matches users or groups whose sAMAccountName, displayName
                // or name starts with the letter a. It only serves as a small query to exercise
                // the connection.
                string stringFilter = string.Format("(&" + "((|(objectClass=user)(objectClass=group)) " + "((|(objectCategory=person)(objectCategory=group))) " + "((|({0}={3}*)({1}={3}*)({2}={3}*)))" + "))", "sAMAccountName", "displayName", "name", "a");

                searcher.Filter = stringFilter;
                searcher.PropertyNamesOnly = true;
                searcher.PropertiesToLoad.Add("name");
                // Two-second server limits and a size limit of 2 keep the probe short when a
                // domain controller is slow.
                searcher.ServerTimeLimit = new TimeSpan(0, 0, 2);
                searcher.ServerPageTimeLimit = new TimeSpan(0, 0, 2);
                searcher.SizeLimit = 2;
                searcher.FindAll().Dispose();
                searcher.Dispose();
                searcher = null;
                entryToCheck.Close();
                return true;
            }
            catch
            {
                if (searcher != null) searcher.Dispose();
                if (entryToCheck != null) entryToCheck.Close();
                return false;
            }
        }
        
        /// <summary>
        /// Returns null instead of throwing on any failure, including a search that matches no
        /// object. In that case FindOne returns null, the GetDirectoryEntry call throws, and the
        /// catch traces the exception and cleans up.
        /// </summary>
        internal static VGDirectoryEntry GetEntry(string username, string domainPath, VGADSynchroPreference defaultAdSynchro)
        {
            DirectoryEntry rootEntry = null;
            DirectorySearcher deSearchStrategy = null;
            try
            {
                string strDomain = string.Empty;

                // A supplied path is used as given after trimming, with no LDAP prefix added.
                if (!string.IsNullOrWhiteSpace(domainPath))
                {
                    strDomain = domainPath.Trim();
                }
                else
                {
                    /*
                     *  To connect to the specified server by adding subcontainers to this string, use this format: LDAP://server_name/container. 
                     *  If you do not specify an LDAP prefix, the search function assumes you are using LDAP to create the DirectoryEntry object. 
                     *  This means passing “cn=mfg” to the DirectoryEntry constructor will result in an “LDAP://cn=mfg” path.
                     *  To refer to the current domain, use LDAP:// in conjunction with the distinguishedName. 
                     *  To create a DirectoryEntry object that refers to the current domain, do the following
                     *  DirectoryEntry root = new DirectoryEntry("LDAP://dc=fabrikam,dc=com");
                    */

                    string strDomainTemp = CurrentDomain;
                    if (strDomainTemp.ToLower().Contains("ldap"))
                    {
                        strDomain = strDomainTemp;
                    }
                    else
                    {
                        strDomain = "LDAP://" + strDomainTemp;
                    }
                }

                DirectoryEntry adEntry = new DirectoryEntry(strDomain);
                rootEntry = adEntry;
                deSearchStrategy = new DirectorySearcher(adEntry);

                //Process to remove domain portion of the username
                string strQuery = string.Empty;
                string strFilterName = string.Empty;
                int ind = username.IndexOf("\\");
                if (ind < 0)
                {
                    strFilterName = username;
                }
                else
                {
                    strFilterName = username.Substring(ind + 1, username.Length - ind - 1);
                }

                // The filter matches users or groups whose sAMAccountName or displayName equals
                // the escaped name exactly, with no wildcard.
                strQuery = string.Format("(&" + "((|(objectClass=user)(objectClass=group)) " + "((|(objectCategory=person)(objectCategory=group))) " + "((|({0}={2})({1}={2})))" + "))", "sAMAccountName", "displayName", EscapeLdapFilterValue(strFilterName));

                if (!String.IsNullOrEmpty(strQuery))
                {
                    //Note: Filtering by "User Objects" only will have a side effect. If some user has been deleted from AD, and same user got created again in AD. Then there will be two objects with same name one with "User Object" class and another as "Deleted Object" class.
                    //So filtering with "User Object" only returns only one record , which is wrong.
                    //To tackel this Objectcategory type is also used. This is same as the one returned as "samAccountType" of DirectoryEntry
                    deSearchStrategy.Filter = strQuery;

                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.LOGINNAME);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.USERNAME);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.NAME);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.DISPLAYNAME);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.CONTAINERNAME);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.INFOLDER);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.EMAILADDRESS);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.FIRSTNAME);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.LASTNAME);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.MIDDLENAME);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.CITY);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.COUNTRY);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.TITLE);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.ZIP_POSTALCODE);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.FAX);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.HOME_PHONE);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.MOBILE);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.COMPANY);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.DEPARTMENT);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.MANAGER);
                    deSearchStrategy.PropertiesToLoad.Add(WindowIdentityADProperties.DESCRIPTION);

                    // FindOne takes the first match. The root entry is then disposed because the
                    // returned VGDirectoryEntry holds only the entry for the found object, which
                    // the caller owns.
                    SearchResult result = deSearchStrategy.FindOne();
                    adEntry = result.GetDirectoryEntry();
                    rootEntry.Dispose();
                }

                deSearchStrategy.Dispose();
                return new VGDirectoryEntry(adEntry, defaultAdSynchro);
            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);
                if (deSearchStrategy != null) deSearchStrategy.Dispose();
                if (rootEntry != null) rootEntry.Dispose();
                return null;
            }

        }

        /// <summary>
        /// Replaces the LDAP filter special characters backslash, asterisk, parentheses and NUL
        /// with a backslash and their two-digit hex code, so a name cannot change the filter's
        /// structure. Example: sales(eu) becomes sales\28eu\29. Each character is handled once, so
        /// the backslashes this method adds are not escaped again.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': escaped.Append("\\5c"); break;
                    case '*': escaped.Append("\\2a"); break;
                    case '(': escaped.Append("\\28"); break;
                    case ')': escaped.Append("\\29"); break;
                    case '\0': escaped.Append("\\00"); break;
                    default: escaped.Append(c); break;
                }
            }
            return escaped.ToString();
        }


        /// <summary>
        /// Reads each attribute from the found DirectoryEntry. A missing or null value becomes an
        /// empty string through GetPropertyValue. ObjectCategory is taken from SchemaClassName
        /// rather than from an attribute. InFolder and bytesObjectSID are left unset. Any
        /// exception, including one from a null vgUserEntry, is traced and returns null.
        /// </summary>
        internal static WindowIdentityADInformation GetWindowIdentityDetail(VGDirectoryEntry vgUserEntry)
        {
            try
            {
                DirectoryEntry dirEntry = vgUserEntry.Entry;

                WindowIdentityADInformation adInfo = new WindowIdentityADInformation();

                adInfo.LoginName = GetPropertyValue(dirEntry, WindowIdentityADProperties.LOGINNAME);
                adInfo.DisplayName = GetPropertyValue(dirEntry, WindowIdentityADProperties.DISPLAYNAME);
                adInfo.EmailAddress = GetPropertyValue(dirEntry, WindowIdentityADProperties.EMAILADDRESS);
                adInfo.Description = GetPropertyValue(dirEntry, WindowIdentityADProperties.DESCRIPTION);
                adInfo.ContainerName = GetPropertyValue(dirEntry, WindowIdentityADProperties.CONTAINERNAME);
                
                adInfo.Name = GetPropertyValue(dirEntry, WindowIdentityADProperties.NAME);
                adInfo.FirstName = GetPropertyValue(dirEntry, WindowIdentityADProperties.FIRSTNAME);
                adInfo.MiddleName = GetPropertyValue(dirEntry, WindowIdentityADProperties.MIDDLENAME);
                adInfo.LastName = GetPropertyValue(dirEntry, WindowIdentityADProperties.LASTNAME);
                adInfo.Title = GetPropertyValue(dirEntry, WindowIdentityADProperties.TITLE);
                adInfo.UserName = GetPropertyValue(dirEntry, WindowIdentityADProperties.USERNAME);

                adInfo.Country = GetPropertyValue(dirEntry, WindowIdentityADProperties.COUNTRY);
                adInfo.City = GetPropertyValue(dirEntry, WindowIdentityADProperties.CITY);

                adInfo.Mobile = GetPropertyValue(dirEntry, WindowIdentityADProperties.MOBILE);
                adInfo.Fax = GetPropertyValue(dirEntry, WindowIdentityADProperties.FAX);
                adInfo.HomePhone = GetPropertyValue(dirEntry, WindowIdentityADProperties.HOME_PHONE);

                adInfo.Company = GetPropertyValue(dirEntry, WindowIdentityADProperties.COMPANY);
                adInfo.Department = GetPropertyValue(dirEntry, WindowIdentityADProperties.DEPARTMENT);
                adInfo.Manager = GetPropertyValue(dirEntry, WindowIdentityADProperties.MANAGER);

                adInfo.ZipCode = GetPropertyValue(dirEntry, WindowIdentityADProperties.ZIP_POSTALCODE);
                adInfo.ObjectCategory = dirEntry.SchemaClassName;
                
                return adInfo;
            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);
                return null;
            }
        }

        /// <summary>
        /// Writes only given name, middle name, surname and title into the entry's property cache.
        /// Nothing here commits the changes, so saving them to the directory is up to the caller.
        /// </summary>
        internal static void SetWindowIdentityDetail(DirectoryEntry dirEntry, WindowIdentityADInformation userInfo)
        {
            SetPropertyValue(dirEntry, WindowIdentityADProperties.FIRSTNAME, userInfo.FirstName);
            SetPropertyValue(dirEntry, WindowIdentityADProperties.MIDDLENAME, userInfo.MiddleName);
            SetPropertyValue(dirEntry, WindowIdentityADProperties.LASTNAME, userInfo.LastName);
            SetPropertyValue(dirEntry, WindowIdentityADProperties.TITLE, userInfo.Title);
        }

        /// <summary>
        /// Returns the ToString() of the property's Value, or an empty string when the entry, the
        /// property or its value is null.
        /// </summary>
        private static string GetPropertyValue(DirectoryEntry dirEntry, string strPropertyName)
        {
            string strValue = string.Empty;
            if (dirEntry != null)
            {
                if (dirEntry.Properties[strPropertyName] != null)
                    if (dirEntry.Properties[strPropertyName].Value != null)
                        strValue = dirEntry.Properties[strPropertyName].Value.ToString();
            }

            return strValue;
        }

        internal static string SetPropertyValue(DirectoryEntry dirEntry, string strPropertyName, Object value)
        {
            string strValue = string.Empty;
            if (value != null)
            {
                strValue = value.ToString();
            }

            // Null and empty input are both written as null rather than an empty string.
            if (string.IsNullOrEmpty(strValue))
            {
                strValue = null;
            }

            string strErrorMessage = string.Empty;
            if (dirEntry != null)
            {
                if (dirEntry.Properties[strPropertyName] != null)
                {
                    dirEntry.Properties[strPropertyName].Value = strValue;
                }
            }

            return strErrorMessage;
        }

    }
}
