/*
 * Connects to an Active Directory or application directory server and runs user lookup, creation,
 * password, account-state and credential operations against it. Open first reads the target
 * server's root entry through System.DirectoryServices.Protocols. It fills the shared
 * _serverProperties with the server's DNS host name, functional level, directory kind and ports,
 * and it moves along the parameter object's server list when a server fails. GetDirectoryEntry
 * then binds a System.DirectoryServices entry to that host name and caches it in _root, and
 * searches, user creation and account changes all start from that entry. Authentication combines a
 * credential check with the user's account flags to build a detailed status.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Security.Principal;
using System.DirectoryServices.Protocols;
using System.DirectoryServices;
using System.Collections.Generic;
using System.Text;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using VGDirectoryEntry = Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity.WindowIdentityAttributes.VGDirectoryEntry;

namespace Talmerex.VisualGuard.Security.Domain.Services
{
    /// <summary>
    /// Shared port numbers: CreateConnectionTest uses LDAP_SSL_PORT on its SSL path, while the
    /// non-SSL path relies on the directory identifier's default port.
    /// </summary>
    internal class LdapConstants
    {
        /// <summary>
        /// Constructor, empty and private to avoid instanciation
        /// </summary>
        private LdapConstants()
        {
        }

        /// <summary>Connect using Secure Socket Layer on port 636</summary>
        public static int LDAP_SSL_PORT = 636;

        /// <summary>Connect without using Secure Socket Layer on default LDAP port</summary>
        public static int LDAP_PORT = 389;

        internal static DateTime defaultUtcTime = new DateTime(1601, 1, 1, 0, 0, 0);
    }

    internal class VGADConnection : IDisposable
    {
        /// <summary>
        /// Supplies the credentials and the current server, and its SwitchServer and
        /// SwitchActiveDirectoryServer methods change which host the next attempt uses.
        /// </summary>
        private VGADConnectionParams _param;

        private const VGActiveDirectoryConnectionOptions defaultContextOptionsNegotiate =
            VGActiveDirectoryConnectionOptions.Negotiate |
            VGActiveDirectoryConnectionOptions.Signing |
            VGActiveDirectoryConnectionOptions.Sealing;

        private const VGActiveDirectoryConnectionOptions defaultContextOptionsSimple =
            VGActiveDirectoryConnectionOptions.SimpleBind |
            VGActiveDirectoryConnectionOptions.SecureSocketLayer;

        public VGADConnection(VGADConnectionParams param)
        {
            _param = param;
        }

        internal VGDomainInformation DomainInfo
        {
            get
            {
                return _param.Domain;
            }
        }

        internal string Domain
        {
            get
            {
                return _param.DomainName;
            }
        }

        private DirectoryEntry _root;

        /// <summary>The minimum date value supported by the Active Directory.</summary>
        private readonly DateTime ADMinDate = new DateTime(1970, 1, 1);

        /// <summary>
        /// Filled by CreateConnectionTest and read by GetDirectoryEntry for the host name and by
        /// CredentialValidator; GetDirectoryEntry overwrites dnsHostName when it fails over to
        /// another server.
        /// </summary>
        private VGADServerProperties _serverProperties = new VGADServerProperties();

        private LdapDirectoryIdentifier _directoryIdent = null;

        private bool _fastConcurrentSupported = true;

        private CredentialValidator _credValidate = null;

        private object _cacheLock = new object();

        private static string ClassName
        {
            get
            {
                return "VGADConnection";
            }
        }

        /// <summary>
        /// Never reassigned in this class, so the SSL branch of CreateConnectionTest depends only
        /// on whether the default options include SecureSocketLayer.
        /// </summary>
        private VGActiveDirectoryContextType _contextType = VGActiveDirectoryContextType.Domain;

        /// <summary>
        /// Set once the root-entry test succeeds, after which Open skips the test, so server
        /// properties are read once per instance.
        /// </summary>
        private bool _isOpen = false;

        private Dictionary<int, LdapConnection> _connCache = new Dictionary<int, LdapConnection>();

        /// <summary>
        /// Starts from Secure, replaces it with None for SimpleBind, then ORs in one flag for each
        /// matching option. For example, Negotiate | Signing | Sealing gives Secure | Signing |
        /// Sealing, and SimpleBind | SecureSocketLayer gives SecureSocketsLayer alone. Negotiate
        /// has no branch of its own; it only keeps the Secure starting value.
        /// </summary>
        private AuthenticationTypes MapOptionsToAuthTypes(VGActiveDirectoryConnectionOptions options)
        {
            AuthenticationTypes authTypes = AuthenticationTypes.Secure;

            if ((options & VGActiveDirectoryConnectionOptions.SimpleBind) != 0)
            {
                authTypes = AuthenticationTypes.None;
            }

            if ((options & VGActiveDirectoryConnectionOptions.ServerBind) != 0)
            {
                authTypes |= AuthenticationTypes.ServerBind;
            }

            if ((options & VGActiveDirectoryConnectionOptions.SecureSocketLayer) != 0)
            {
                authTypes |= AuthenticationTypes.SecureSocketsLayer;
            }

            if ((options & VGActiveDirectoryConnectionOptions.Signing) != 0)
            {
                authTypes |= AuthenticationTypes.Signing;
            }

            if ((options & VGActiveDirectoryConnectionOptions.Sealing) != 0)
            {
                authTypes |= AuthenticationTypes.Sealing;
            }

            return authTypes;
        }

        /// <summary>
        /// Reads the root entry of param.CurrentServer and stores what it finds in
        /// _serverProperties; an LdapException is traced and rethrown so Open can try another
        /// server. With SSL in the default options the identifier targets port 636 and no explicit
        /// credential is passed; otherwise the default port is used with the parameter login and
        /// password.
        /// </summary>
        private void CreateConnectionTest(VGADConnectionParams param)
        {
            LdapConnection ldapConnection = null;
            string[] rootAttrs = new string[]
            {
                "msDS-PortSSL",
                "msDS-PortLDAP",
                "domainControllerFunctionality",
                "dnsHostName",
                "supportedCapabilities"
            };
            string server = param.CurrentServer;
            VGActiveDirectoryConnectionOptions opt = VGActiveDirectoryConnectionDefaultOptions.ADDefaultContextOption;
            // True when the default options include SecureSocketLayer; the same flag sets the
            // session's SSL option below.
            bool useSSL = (0 < ((int)opt & (int)VGActiveDirectoryConnectionOptions.SecureSocketLayer));
            if (useSSL && _contextType == VGActiveDirectoryContextType.Domain)
            {
                // connect to AD
                LdapDirectoryIdentifier di = new LdapDirectoryIdentifier(server, LdapConstants.LDAP_SSL_PORT);
                ldapConnection = new LdapConnection(di);
            }
            else
            {
                VGTrace.WriteVerbose("LdapDirectoryIdentifier : " + server, ClassName, "CreateConnectionTest");

                LdapDirectoryIdentifier di = new LdapDirectoryIdentifier(server);
                ldapConnection = new LdapConnection(di, new System.Net.NetworkCredential(param.Login, param.Password));
            }

            // With AutoBind off, the search is sent without an automatic bind first.
            ldapConnection.AutoBind = false;
            ldapConnection.SessionOptions.SecureSocketLayer = useSSL;


            // Now time to get extra DC attributes
            string rootFilter = null;
            string scope = "(objectClass=*)";
            SearchResponse distRoot = null;
            // A null base DN with base scope and (objectClass=*) addresses the server's root
            // entry, which is where the five requested attributes are read.
            SearchRequest search2 = new SearchRequest(rootFilter, scope, System.DirectoryServices.Protocols.SearchScope.Base, rootAttrs);
            try
            {
                distRoot = (SearchResponse)ldapConnection.SendRequest(search2);
                if (distRoot != null)
                {
                    VGTrace.WriteVerbose(String.Format("_ldapConnection.SendRequest: {0}", distRoot.ResultCode), ClassName, "CreateConnectionTest");
                }
            }
            catch (LdapException ex)
            {
                VGTrace.TraceException(ex);
                throw;
            }
            finally
            {
                // The connection is disposed before parsing, so the code below works only on the
                // SearchResponse already returned.
                ldapConnection.Dispose();
            }

            // Get the server's dnsHostName
            _serverProperties.dnsHostName = (string)distRoot.Entries[0].Attributes["dnsHostName"][0];
            // Expects one entry carrying dnsHostName and supportedCapabilities; if either is
            // missing the indexer throws outside the try block, and Open treats that like any
            // other failure and switches server.
            _serverProperties.SupportCapabilities = new string[distRoot.Entries[0].Attributes["supportedCapabilities"].Count];
            for (int i = 0; i < distRoot.Entries[0].Attributes["supportedCapabilities"].Count; i++)
            {
                _serverProperties.SupportCapabilities[i] = (string)distRoot.Entries[0].Attributes["supportedCapabilities"][i];
            }

            // Each capability is checked in turn, and the last matching value decides contextType;
            // with neither value present, contextType keeps its previous value.
            foreach (string s in _serverProperties.SupportCapabilities)
            {
                if ("1.2.840.113556.1.4.1851" == s)
                {
                    _serverProperties.contextType = VGActiveDirectoryContextType.ApplicationDirectory;
                }
                else if ("1.2.840.113556.1.4.800" == s)
                {
                    _serverProperties.contextType = VGActiveDirectoryContextType.Domain;
                }
            }

            // Get the server's domainControllerFunctionality, if the
            // attribute is there.
            if (distRoot.Entries[0].Attributes.Contains("domainControllerFunctionality"))
            {
                // The numeric functional level is cast straight to DomainControllerMode; a server
                // without the attribute is recorded as Win2k.
                _serverProperties.OsVersion = (DomainControllerMode)Convert.ToInt32(distRoot.Entries[0].Attributes["domainControllerFunctionality"][0], CultureInfo.InvariantCulture);
            }
            else
            {
                _serverProperties.OsVersion = DomainControllerMode.Win2k;
            }

            // Get port numbers for ADAM, if this is an ADAM server
            if (_serverProperties.contextType == VGActiveDirectoryContextType.ApplicationDirectory)
            {
                // Ports are read only for an application directory; for a domain they keep their
                // previous values (0 on first use) and are only logged.
                if (distRoot.Entries[0].Attributes.Contains("msDS-PortSSL"))
                {
                    _serverProperties.portSSL = Convert.ToInt32(distRoot.Entries[0].Attributes["msDS-PortSSL"][0]);
                }

                if (distRoot.Entries[0].Attributes.Contains("msDS-PortLDAP"))
                {
                    _serverProperties.portLDAP = Convert.ToInt32(distRoot.Entries[0].Attributes["msDS-PortLDAP"][0]);
                }
            }
            VGTrace.WriteVerbose("OsVersion : " + _serverProperties.OsVersion.ToString(), ClassName, "CreateConnectionTest");
            VGTrace.WriteVerbose("contextType : " + _serverProperties.contextType.ToString(), ClassName, "CreateConnectionTest");
            VGTrace.WriteVerbose("dnsHostName : " + _serverProperties.dnsHostName.ToString(), ClassName, "CreateConnectionTest");
            VGTrace.WriteVerbose("useSSL : " + useSSL.ToString(), ClassName, "CreateConnectionTest");
            VGTrace.WriteVerbose("portSSL : " + _serverProperties.portSSL.ToString(CultureInfo.InvariantCulture), ClassName, "CreateConnectionTest");
            VGTrace.WriteVerbose("portLDAP : " + _serverProperties.portLDAP.ToString(CultureInfo.InvariantCulture), ClassName, "CreateConnectionTest");
        }

        /// <summary>
        /// Runs CreateConnectionTest until a server answers, asking _param.SwitchServer for the
        /// next one after each failure, and rethrows the last exception once SwitchServer returns
        /// false. With servers a, b, c: a fails and the connection moves to b, b fails and it moves
        /// to c, then c fails, SwitchServer returns false and Open throws. Once _isOpen is true,
        /// later calls only log the elapsed time.
        /// </summary>
        public void Open()
        {
            Stopwatch timeStart = new Stopwatch();
            timeStart.Start();

            if (!_isOpen)
            {
                bool switchServer = false;
                do
                {
                    try
                    {
                        switchServer = false;
                        CreateConnectionTest(_param);
                        _isOpen = true;
                    }
                    catch (Exception)
                    {
                        VGTrace.WriteInfo("SwitchServer", ClassName, "Open");
                        switchServer = _param.SwitchServer();
                        if (!switchServer)
                        {
                            throw;
                        }
                    }
                }
                while (switchServer);
            }
            timeStart.Stop();
            VGTrace.WriteInfo(string.Format("{0}.", timeStart.Elapsed), ClassName, "Open");
        }

        /// <summary>
        /// Writes each byte as a backslash plus two uppercase hex digits, the form LDAP filters use
        /// for binary values; bytes 0x01 and 0xA5 become \01\A5.
        /// </summary>
        private string BuildFilterOctetString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                sb.AppendFormat("\\{0}", bytes[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Rewrites backslash, asterisk, both parentheses and NUL as backslash-hex codes so the
        /// directory matches them as literal characters; a*(b) becomes a\2a\28b\29. Null or empty
        /// input is returned unchanged.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\':
                        sb.Append("\\5c");
                        break;
                    case '*':
                        sb.Append("\\2a");
                        break;
                    case '(':
                        sb.Append("\\28");
                        break;
                    case ')':
                        sb.Append("\\29");
                        break;
                    case '\0':
                        sb.Append("\\00");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Return DirectoryEntry
        /// </summary>
        /// <returns></returns>
        private DirectoryEntry GetDirectoryEntry(string distinguishName)
        {
            // Open runs first so that _serverProperties.dnsHostName is filled before it is used as
            // the host.
            Open();
            // The first successful bind is cached; once _root is set, later calls return it
            // whatever distinguishName they pass.
            if (_root == null)
            {
                string path = _serverProperties.dnsHostName;

                string distinguishString = string.Empty;
                // Uses the same default options as CreateConnectionTest, turned into
                // DirectoryEntry authentication flags.
                AuthenticationTypes authTypes = MapOptionsToAuthTypes(VGActiveDirectoryConnectionDefaultOptions.ADDefaultContextOption);

                try
                {
                    if (!string.IsNullOrWhiteSpace(distinguishName))
                    {
                        distinguishString = "/" + distinguishName;
                    }
                    string authentificationString = "LDAP://" + path + distinguishString;
                    
                    distinguishString = String.Empty;
                    
                    DirectoryEntry dirEntry = new DirectoryEntry(authentificationString, _param.Login, _param.Password, authTypes);

                    VGTrace.WriteVerbose("Try to connect to '" + authentificationString, ClassName, "GetDirectoryEntry");

                    // Reading Guid forces DirectoryEntry to bind, so a bad host or credential
                    // fails here inside the try rather than during a later search.
                    Guid test = dirEntry.Guid;

                    _root = dirEntry;

                    VGTrace.WriteVerbose("Root Directory Entry: " + _root.Path, ClassName, "GetDirectoryEntry");
                    VGTrace.WriteVerbose("Root Directory Login: " + _root.Username, ClassName, "GetDirectoryEntry");
                }
                catch (Exception ex)
                {
                    VGTrace.WriteInfo("Can't connect to " + path, ClassName, "GetDirectoryEntry");
                    VGTrace.TraceException(ex);
                    string newServer = null;
                    // _param picks another configured Active Directory server; the host name is
                    // replaced and the method retries recursively with the same DN. When no switch
                    // is allowed, the original exception is rethrown.
                    if (_param.SwitchActiveDirectoryServer(path, out newServer))
                    {
                        _serverProperties.dnsHostName = newServer;
                        return GetDirectoryEntry(distinguishName);
                    }
                    throw;
                }
            }
            return _root;
        }

        /// <summary>
        /// Extrai o DistinguishName de uma LDAP Path.
        /// Aceita:
        /// - LDAP://server/DC=example,DC=com
        /// - LDAP://server/OU=Users,DC=example,DC=com
        /// E que para o ADAM funcione, no ADAM e sem servidor:
        /// - LDAP://OU=Users,DC=example,DC=com
        /// </summary>
        private string GetDistinguishNameFromLdapPath(string ldapPath)
        {
            if (string.IsNullOrWhiteSpace(ldapPath))
                throw new ArgumentNullException("ldapPath");

            if (!ldapPath.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Invalid LDAP path.");

            // Enlève le préfixe
            string path = ldapPath.Substring("LDAP://".Length);

            string server = null;
            string dn = null;

            // Si l'URL contient un serveur explicitement : server/DC=...
            int sepIndex = path.IndexOf('/');
            if (0 <= sepIndex)
            {
                server = path.Substring(0, sepIndex);
                dn = path.Substring(sepIndex + 1);
            }
            else
            {
                // Pas de serveur → c’est directement un DN
                if (path.StartsWith("OU=", StringComparison.OrdinalIgnoreCase)
                 || path.StartsWith("CN=", StringComparison.OrdinalIgnoreCase))
                {
                    dn = path;
                }
                else if (path.StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
                {
                    dn = path;
                }
                else
                {
                    server = path;
                }
            }

            return string.IsNullOrWhiteSpace(dn) ? null : dn;
        }

        /// <summary>
        /// Binds at the DN taken from location.Path, and falls back to the plain root entry when
        /// location is null, when the path has no DN, or when anything in the try throws (the
        /// exception is traced, not rethrown). Because _root is cached, the DN only matters if no
        /// entry has been bound yet.
        /// </summary>
        internal DirectoryEntry GetLDAPDirectoryEntry(VGIActiveDirectoryLocation location)
        {
            try
            {
                if (location == null)
                {
                    return GetDirectoryEntry();
                }
                string path = location.Path;
                string distinguishName = GetDistinguishNameFromLdapPath(path);
                if (string.IsNullOrWhiteSpace(distinguishName))
                {
                    return GetDirectoryEntry();
                }
                return GetDirectoryEntry(distinguishName);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
            return GetDirectoryEntry();
        }

        public DirectoryEntry GetDirectoryEntry()
        {
            return GetDirectoryEntry(null);
        }

        /// <summary>
        /// Looks up a user or group by binary SID: the hex-escaped SID is compared against both
        /// objectSid and displayName, and the first match is wrapped with the domain's
        /// synchronisation preferences. Returns null when nothing matches.
        /// </summary>
        internal VGDirectoryEntry GetUserEntry(byte[] SID)
        {
            string filter = BuildFilterOctetString(SID);
            DirectorySearcher searcher = new DirectorySearcher(GetDirectoryEntry());
            // Requires user or group class, person or group category, and a match on either named
            // attribute, with {2} standing for the escaped value.
            searcher.Filter = string.Format("(&((|(objectClass=user)(objectClass=group)) ((|(objectCategory=person)(objectCategory=group))) ((|({0}={2})({1}={2})))))", "objectSid", "displayName", filter);
            SearchResult result = searcher.FindOne();
            if (result == null)
            {
                return null;
            }

            DirectoryEntry entry = result.GetDirectoryEntry();
            return new VGDirectoryEntry(entry, _param.PrefSynchro);
        }

        internal VGDirectoryEntry GetUserEntry(string login)
        {
            DirectorySearcher searcher = new DirectorySearcher(GetDirectoryEntry());
            // The login is escaped before formatting, so * or ( are matched literally; the match
            // is on sAMAccountName or displayName, and FindOne keeps only the first hit.
            searcher.Filter = string.Format("(&((|(objectClass=user)(objectClass=group)) ((|(objectCategory=person)(objectCategory=group))) ((|({0}={2})({1}={2})))))", "sAMAccountName", "displayName", EscapeFilterValue(login));
            SearchResult result = searcher.FindOne();
            if (result == null)
            {
                VGTrace.WriteError("Could not find the user: " + (login ?? "[NULL]"), ClassName, "GetUserEntry");
                return null;
            }

            DirectoryEntry entry = result.GetDirectoryEntry();
            return new VGDirectoryEntry(entry, _param.PrefSynchro);
        }

        public VGActiveDirectoryUser GetUser(string login)
        {
            VGDirectoryEntry entry = null;
            return GetUser(login, out entry);
        }

        /// <summary>
        /// Returns null and sets entry to null when the login is not found; otherwise the wrapped
        /// entry is passed out, and the user object is built from the same DirectoryEntry.
        /// </summary>
        public VGActiveDirectoryUser GetUser(string login, out VGDirectoryEntry entry)
        {
            VGDirectoryEntry userEntry = GetUserEntry(login);
            if (userEntry == null)
            {
                entry = null;
                return null;
            }
            entry = userEntry;

            return new VGActiveDirectoryUser(userEntry.Entry, _param.DomainId, _param.DomainName, true);
        }

        /// <summary>
        /// Creates CN=&lt;login&gt; as a user object under CN=Users, or directly under the root
        /// when that container cannot be found. login and username are trimmed, so null for either
        /// throws, and username becomes userPrincipalName. givenName falls back to the login, sn,
        /// mail and mobile are written only when non-empty, and the new entry is committed before
        /// the root.
        /// </summary>
        internal VGDirectoryEntry CreateUser(string login, string password, string username, string firstname, string lastname, string email, string mobileNumber)
        {
            login = login.Trim();
            username = username.Trim();

            DirectoryEntry root = GetDirectoryEntry();
            DirectoryEntry container = null;
            try
            {
                // Find throws COMException when the container is missing, and the empty catch
                // turns that into the root fallback below.
                container = root.Children.Find("CN=Users", "Container");
            }
            catch (System.Runtime.InteropServices.COMException)
            {
            }
            if (container == null)
            {
                container = root;
            }
            DirectoryEntry dirEntry = container.Children.Add("CN=" + login, "user");

            SetProperty(dirEntry, "sAMAccountName", login);
            SetProperty(dirEntry, "userPrincipalName", username);

            string fn = string.Empty;
            string ln = string.Empty;
            string mail = string.Empty;
            string mobile = string.Empty;

            if (!string.IsNullOrEmpty(firstname))
            {
                fn = firstname;
            }
            if (!string.IsNullOrEmpty(lastname))
            {
                ln = lastname;
            }
            if (!string.IsNullOrEmpty(email))
            {
                mail = email;
            }
            if (!string.IsNullOrEmpty(mobileNumber))
            {
                mobile = mobileNumber;
            }
            if (string.IsNullOrEmpty(fn))
            {
                fn = login;
            }

            //Property mandatory, you need to provide a value when you create a new user.
            if (!string.IsNullOrEmpty(fn))
            {
                SetProperty(dirEntry, "givenName", fn);
            }
            if (!string.IsNullOrEmpty(ln))
            {
                SetProperty(dirEntry, "sn", ln);
            }
            if (!string.IsNullOrEmpty(mail))
            {
                SetProperty(dirEntry, "mail", mail);
            }
            if (!string.IsNullOrEmpty(mobile))
            {
                SetProperty(dirEntry, "mobile", mobile);
            }
            dirEntry.CommitChanges();
            root.CommitChanges();

            return new VGDirectoryEntry(dirEntry, _param.PrefSynchro);
        }
        
        /// <summary>
        /// Sets a new password through the ADSI SetPassword method without needing the old one,
        /// then commits.
        /// </summary>
        internal void ForcePassword(DirectoryEntry userEntry, string password)
        {
            userEntry.Invoke("SetPassword", new[] { password });
            userEntry.CommitChanges();
        }
        
        /// <summary>
        /// A failure is traced, and the exception returned by TraceException is thrown in place of
        /// the original.
        /// </summary>
        internal void ChangePassword(DirectoryEntry userEntry, string oldPassword, string newPassword)
        {
            try
            {
                userEntry.Invoke("ChangePassword", new[] { oldPassword, newPassword });
                userEntry.CommitChanges();
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// ORs 0x0001 into userAccountControl and commits, then rereads the value, clears 0x0002
        /// (the bit DisableAccount sets through VGADConnectionHelper) and commits again. For
        /// example, 0x0202 becomes 0x0203 after the first commit and 0x0201 after the second.
        /// </summary>
        internal void EnableAccount(DirectoryEntry userEntry)
        {
            // Get user properties locally
            int val = (int)userEntry.Properties["userAccountControl"].Value;

            userEntry.Properties["userAccountControl"].Value = val | 0x0001;
            userEntry.CommitChanges();

            // Take out the disable bit
            int val2 = (int)userEntry.Properties["userAccountControl"].Value;
            userEntry.Properties["userAccountControl"].Value = val2 & ~0x0002;
            userEntry.CommitChanges();
        }

        /// <summary>
        /// The helper only sets bit 0x0002 on the locally held property; this commit writes it to
        /// the directory.
        /// </summary>
        internal void DisableAccount(DirectoryEntry userEntry)
        {
            VGADConnectionHelper.SetDisableAccount(userEntry);
            userEntry.CommitChanges();
        }

        /// <summary>
        /// true sets bit 0x0010 and stores the current UTC time as a file-time value in
        /// LockOutTime; false writes 0 to LockOutTime and clears 0x0010. Both changes go out in a
        /// single commit.
        /// </summary>
        internal void LockSetValue(DirectoryEntry userEntry, bool value)
        {
            // Get user properties locally
            int val = (int)userEntry.Properties["userAccountControl"].Value;
            if (value)
            {
                userEntry.Properties["userAccountControl"].Value = val | 0x0010;
                userEntry.Properties["LockOutTime"].Value = DateTime.UtcNow.ToFileTimeUtc();
            }
            else
            {
                userEntry.Properties["LockOutTime"].Value = 0;
                userEntry.Properties["userAccountControl"].Value = val & ~0x0010;
            }
            userEntry.CommitChanges();
        }

        /// <summary>
        /// Overwrites the first value of an existing attribute, or adds a value when the attribute
        /// is absent; null is skipped, but an empty string is still written.
        /// </summary>
        protected void SetProperty(DirectoryEntry de, string PropertyName, string PropertyValue)
        {
            if (PropertyValue != null)
            {
                if (de.Properties.Contains(PropertyName))
                    de.Properties[PropertyName][0] = PropertyValue;
                else
                    de.Properties[PropertyName].Add(PropertyValue);
            }
        }

        /// <summary>
        /// Validates the password against the current server, then builds status from the result
        /// and the account state. Success, with any other flags, becomes exactly Success and the
        /// user is returned. Otherwise, a user missing from the directory adds
        /// UserNotFoundInCustomStorage and returns null. If the validator returned exactly Failure,
        /// locked, expired and disabled flags are added, or PasswordDoesNotMatch when none applies.
        /// A logon-failure LdapException gives Failure and null.
        /// </summary>
        public VGActiveDirectoryUser Authentication(string username, string password, out VGAuthenticationStatus status)
        {
            VGActiveDirectoryUser user = null;

            // Open sits outside the try, so failures while finding a server propagate unchanged.
            Open();
            try
            {
                _credValidate = new CredentialValidator(_contextType, _param.CurrentServer, _serverProperties);
                status = _credValidate.Validate(username, password);

                // Si la vérification du mot de passe est réussie, quels que soient les états du compte
                if (status.HasFlag(VGAuthenticationStatus.Success))
                {
                    status = VGAuthenticationStatus.Success;
                    // Can still return null if the directory search finds no entry for this name.
                    return GetUser(username);
                }

                VGDirectoryEntry userEntry = null;
                user = GetUser(username, out userEntry);

                // Échec si l'utilisateur n'éxiste pas dans l'active directory
                if (user == null)
                {
                    // Sinon l'utilisateur n'existe pas dans cette DomainInfo
                    // Notifie à l'utilisateur qu'il doit d'abord lancer une synchronization.

                    status |= VGAuthenticationStatus.UserNotFoundInCustomStorage;
                    return null;
                }

                if (status == VGAuthenticationStatus.Failure)
                {
                    try
                    {
                        // Vérifie si le compte utilisateurs est verouillé
                        bool isLock = false;
                        try
                        {
                            // Read through ADSI; a non-Boolean result or a failed read leaves
                            // isLock false.
                            object val = userEntry.Entry.InvokeGet("IsAccountLocked");
                            if (val is Boolean)
                            {
                                isLock = (Boolean)val;
                            }
                        }
                        catch (Exception ex)
                        {
                            VGTrace.TraceException(ex);
                        }

                        if (isLock)
                        {
                            status |= VGAuthenticationStatus.UserAccountLocked;
                        }

                        // Expiration is checked only when the account's password is allowed to
                        // expire.
                        if ((user.Status & VGActiveDirectoryUserProperties.Status.DONT_EXPIRE_PASSWORD) != VGActiveDirectoryUserProperties.Status.DONT_EXPIRE_PASSWORD)
                        {
                            DateTime expirationDate = DateTime.MaxValue;
                            try
                            {
                                object val = userEntry.Entry.InvokeGet("PasswordExpirationDate");
                                if (val is DateTime)
                                {
                                    expirationDate = (DateTime)val;
                                }
                            }
                            catch (Exception ex2)
                            {
                                VGTrace.TraceException(ex2);
                            }

                            // The date must be in the past and later than ADMinDate; dates at or
                            // before that floor, and the MaxValue default when no date was read,
                            // never add PasswordExpired.
                            if (expirationDate < DateTime.Now && ADMinDate < expirationDate)
                            {
                                status |= VGAuthenticationStatus.PasswordExpired;
                            }
                        }

                        // Vérifie si l'utilisateur existe dans l'active directory, mais qu'il est désactivé
                        if ((user.Status & VGActiveDirectoryUserProperties.Status.ACCOUNTDISABLE) == VGActiveDirectoryUserProperties.Status.ACCOUNTDISABLE)
                        {
                            status |= VGAuthenticationStatus.UserAccountDisabled;
                        }

                        // Vérifie si l'utilisateur existe dans l'active directory mais que son password est expiré
                        if ((user.Status & VGActiveDirectoryUserProperties.Status.PASSWORD_EXPIRED) == VGActiveDirectoryUserProperties.Status.PASSWORD_EXPIRED)
                        {
                            status |= VGAuthenticationStatus.PasswordExpired;
                        }

                        // Reached when none of the checks above added a flag, so the failure is
                        // reported as a wrong password.
                        if (status == VGAuthenticationStatus.Failure)
                        {
                            // Vérification des crédentials utilisateur ont échoué mais on ne sais pas pourquoi. 
                            // Donc il faut bien notifier l'utilisateur avec le message d'erreur suivante:
                            status |= VGAuthenticationStatus.PasswordDoesNotMatch;
                        }

                        // The user is returned even though authentication failed, so callers must
                        // read status rather than test the result for null.
                        return user;
                    }
                    catch (Exception ex)
                    {
                        VGTrace.TraceException(ex);
                    }
                }

                // Reached when the validator's status held flags beyond Failure, or when the
                // account checks threw; Failure is added and the user is still returned.
                status |= VGAuthenticationStatus.Failure;
                return user;
            }
            catch (LdapException e)
            {
                VGTrace.TraceException(e);
                // Only the logon-failure code is turned into a status; any other LDAP error is
                // rethrown after tracing.
                if (e.ErrorCode == (long)ExceptionHelper.ERROR_LOGON_FAILURE)
                {
                    status = VGAuthenticationStatus.Failure;
                    return null;
                }
                throw;
            }
        }

        #region IDisposable Members


        public void Dispose()
        {
        }

        #endregion
    }
}
