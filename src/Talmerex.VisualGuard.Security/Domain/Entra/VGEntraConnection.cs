/*
 * Connects the security layer to a Microsoft Entra tenant through Microsoft Graph. It gets OAuth2
 * tokens from the Microsoft identity platform token endpoint, either by client-secret grant or by
 * password grant. It caches each token per domain in the controller cache and uses it to look up,
 * create, update and delete users, list groups and their nesting, and check end-user passwords.
 * Each Graph operation opens its own HttpClient and calls SetBearerToken, which reuses or renews
 * the cached token, before building an OData query. It then sends the query through the
 * Get/GetList/Post/Patch/Delete helpers, which report failures through an out Exception that the
 * caller rethrows. The token, the last chosen client credential and the set of rejected secrets
 * live on the instance and carry over between calls.
 */
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Domain.Services;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
    /// <summary>
    /// Wraps one configured Entra domain. An instance can only be built for a domain whose type
    /// information is VGEntraInformation, and every Graph call it makes runs synchronously by
    /// blocking on the HttpClient tasks.
    /// </summary>
    internal class VGEntraConnection
    {
        #region Properties

        /// <summary>
        /// Resolves through reflection to the declaring type of this getter, so trace entries carry
        /// the class name without a hard-coded string.
        /// </summary>
        private string ClassName { get => MethodBase.GetCurrentMethod().DeclaringType.Name; }
        internal VGEntraInformation EntraInformation { get => _entraInformation; }

        #endregion

        #region Fields

        private const string _loginUri = "https://login.microsoftonline.com/";
        private const string graphUri = "https://graph.microsoft.com/v1.0/";
        private const string _defaultScope = "https://graph.microsoft.com/.default";
        private const string Bearer = "Bearer";
        /// <summary>
        /// Used as the $top value in user and group list queries. GetList reads the one response it
        /// receives for a query.
        /// </summary>
        private readonly int _pageSize = 999;
        private DateTime _expireTime = DateTime.MinValue;
        /// <summary>
        /// Holds the most recent token from Open or SetBearerToken. Each of those overwrites it,
        /// and it is the value whose BearerToken goes into the Authorization header.
        /// </summary>
        private VGTokenContainer _tokenContainer = null;
        private VGCraftController _controller = null;
        private VGDomainInformation _domainInformation = null;
        private VGEntraInformation _entraInformation = null;
        /// <summary>
        /// Collects client secrets, in the form they are stored in ClientCredentials, that the
        /// token endpoint rejected as invalid or expired. It is passed to GetActiveClientCredential
        /// so a retry asks for a different credential, and it is kept for the life of the instance,
        /// so later token renewals skip those secrets too.
        /// </summary>
        private HashSet<string> excludedClientSecrets = new HashSet<string>();
        /// <summary>
        /// Records the client credential picked by the last client-secret token request, so a
        /// rejected one can be flagged expired and excluded.
        /// </summary>
        private VGEntraClientCredentialsInformation clientCredentialsInformation = null;

        #endregion

        #region ctor

        /// <summary>
        /// Requires an Entra-typed domain. The is-check also fails for a null
        /// DomainTypeInformation, so both cases throw VGInvalidOperationException before any state
        /// is used.
        /// </summary>
        internal VGEntraConnection(VGCraftController controller, VGDomainInformation domainInformation)
        {
            _controller = controller;
            _domainInformation = domainInformation;
            if (domainInformation.DomainTypeInformation == null || !(domainInformation.DomainTypeInformation is VGEntraInformation))
            {
                throw new VGInvalidOperationException("Entra Information is null or invalid.");
            }
            _entraInformation = domainInformation.DomainTypeInformation as VGEntraInformation;
        }

        #endregion

        /// <summary>
        /// Forces the same cache-or-renew token logic that every Graph call runs, and stores the
        /// result on the instance as well as returning it.
        /// </summary>
        internal VGTokenContainer Open()
        {
            _tokenContainer = GetAccessToken();
            if (_tokenContainer == null)
            {
                return null;
            }
            return _tokenContainer;
        }

        /// <summary>
        /// Looks up cached connection parameters by domain Id and renews the token when no entry
        /// exists, the entry has no token or bearer string, or the token is stale. The new token is
        /// then written back to the cache. The time stored with a new token is the moment captured
        /// before the request.
        /// </summary>
        private VGTokenContainer GetAccessToken()
        {
            VGEntraConnectionParams graphParams = _controller.Cache.EntraConnParams.GetEntityById(_domainInformation.Id);

            var utcNow = GetNow();

            if (graphParams == null)
            {
                VGTrace.WriteVerbose("Getting new token.", ClassName, nameof(GetAccessToken));
                _tokenContainer = GetAccessToken(_domainInformation);
                SetEntraConnectionParams(_tokenContainer, utcNow);
            }
            else
            {
                _tokenContainer = graphParams.Token;

                // Keeps the token until 30 seconds after ExpiresOn. For example, with ExpiresOn at
                // 10:00:00 a check at 10:00:20 reuses it (10:00:30 is not before 10:00:20), while
                // a check at 10:00:31 renews it.
                if (_tokenContainer == null || string.IsNullOrWhiteSpace(_tokenContainer.BearerToken) || _tokenContainer.ExpiresOn.AddSeconds(30) < utcNow)
                {
                    VGTrace.WriteVerbose("Bearer token expired. Getting new token.", ClassName, nameof(GetAccessToken));
                    _tokenContainer = GetAccessToken(_domainInformation);
                    SetEntraConnectionParams(_tokenContainer, utcNow);
                }
            }
            return _tokenContainer;
        }

        /// <summary>
        /// Returns false both when the domain is absent and when anything fails: a Graph error, or
        /// an empty domain list that throws below. All of these are traced rather than raised.
        /// </summary>
        internal bool IsDomainNameExists(string domainName)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri(graphUri);
                    SetBearerToken(client);
                    var query = "domains";
                    var result = GetList<VGEntraDomainEntity>(client, query, out Exception outEx);
                    if (outEx != null)
                    {
                        throw outEx;
                    }
                    if (result == null || result.Count == 0)
                    {
                        throw new VGInvalidOperationException("Could not find Entra Domain Name: " + domainName);
                    }
                    // Matches the requested name against each verified domain's Id, ignoring case,
                    // so "Contoso.com" and "contoso.com" are treated as the same domain.
                    var isExists = result.Exists(x => x.Id.Equals(domainName, StringComparison.OrdinalIgnoreCase));

                    return isExists;
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
            return false;
        }

        /// <summary>
        /// Trims the input and runs an exact UPN search through GetUsers. When several users match,
        /// the first one Graph returned wins.
        /// </summary>
        internal VGEntraUserEntity GetUserByUserPrincipalName(string userPrincipalName)
        {
            userPrincipalName = userPrincipalName?.Trim();
            var entraUsers = GetUsers(VGActiveDirectorySearch.SearchFilter.SearchUser_Exact, userPrincipalName, VGEntraUserSearchType.UPN);
            if (entraUsers == null || entraUsers.Count == 0)
            {
                VGTrace.WriteVerbose("Could not find user by userPrincipalName: " + userPrincipalName, ClassName, nameof(GetUserByUserPrincipalName));
                return null;
            }
            return entraUsers.FirstOrDefault();
        }

        /// <summary>
        /// Works like the UPN lookup but filters on the mail property. UpdateUser relies on it to
        /// detect an email already owned by another account.
        /// </summary>
        internal VGEntraUserEntity GetUserByEmailAddress(string emailAddress)
        {
            emailAddress = emailAddress?.Trim();
            var entraUsers = GetUsers(VGActiveDirectorySearch.SearchFilter.SearchUser_Exact, emailAddress, VGEntraUserSearchType.EmailAddress);
            if (entraUsers == null || entraUsers.Count == 0)
            {
                VGTrace.WriteVerbose("Could not find user by emailAddress: " + emailAddress, ClassName, nameof(GetUserByEmailAddress));
                return null;
            }
            return entraUsers.FirstOrDefault();
        }

        /// <summary>
        /// Searches by object id. Guid.ToString() gives the hyphenated form that the id filter
        /// compares against. loadGroups adds the memberOf expansion to the same request.
        /// </summary>
        internal VGEntraUserEntity GetUserById(Guid id, bool loadGroups = false)
        {
            var entraUsers = GetUsers(VGActiveDirectorySearch.SearchFilter.SearchUser_Exact, id.ToString(), VGEntraUserSearchType.ID, loadGroups: loadGroups);
            if (entraUsers == null || entraUsers.Count == 0)
            {
                VGTrace.WriteVerbose($"Could not find user by Id: {id}", ClassName, nameof(GetUserById));
                return null;
            }
            return entraUsers.FirstOrDefault();
        }

        /// <summary>
        /// Pulls the application's password credentials from Graph, filtered by the configured
        /// ClientId. It copies secret id, hint, description and expiry onto the matching stored
        /// credentials, and stores each matched secret encrypted. The token used for the request
        /// comes from this connection's own domain, not from entraInfo. Only the first returned
        /// application is read.
        /// </summary>
        internal void LoadClientCredential(VGEntraInformation entraInfo)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri(graphUri);
                    SetBearerToken(client);
                    Exception outEx = null;
                    // A Graph error in outEx is thrown to the caller, and nothing is updated.
                    var cltCreds = GetList<VGEntraClientCredentialWrapper>(client, $"applications?$filter=appId eq '{entraInfo.ClientId}'&$select=passwordCredentials", out outEx);
                    if (outEx != null)
                    {
                        throw outEx;
                    }
                    if (cltCreds != null && 0 < cltCreds.Count)
                    {
                        foreach (var cltCred in cltCreds[0].PasswordCredentials)
                        {
                            // Graph exposes only a short leading hint of each secret, so the
                            // stored plaintext secret is matched by prefix. When several stored
                            // secrets share that prefix, the first one in ClientCredentials is
                            // updated.
                            var cltCredInfo = entraInfo.ClientCredentials.FirstOrDefault(x => x.ClientSecret.StartsWith(cltCred.Hint));
                            if (cltCredInfo != null && cltCredInfo.ClientSecret.StartsWith(cltCred.Hint))
                            {
                                cltCredInfo.SecretId = cltCred.SecretId;
                                cltCredInfo.Hint = cltCred.Hint;
                                cltCredInfo.Description = cltCred.Description;
                                cltCredInfo.ClientSecretExpiration = cltCred.ClientSecretExpiration;
                                cltCredInfo.ClientSecret = VGDatabaseHelper.EncryptValue(cltCredInfo.ClientSecret);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks an end user's credentials in two steps. It first finds exactly one user by UPN
        /// (with group membership expanded), then requests a password-grant token for that user.
        /// The token only proves the password and is not stored on the instance.
        /// </summary>
        internal (VGEntraUserEntity, VGAuthenticationStatus) Authenticate(string username, string password, bool loadGroups = false)
        {
            VGEntraUserEntity user = null;
            VGAuthenticationStatus status = VGAuthenticationStatus.Failure;
            username = username?.Trim();
            password = password?.Trim();
            VGTokenContainer token = null;
            List<VGEntraUserEntity> users = null;
            try
            {
                users = GetUsers(VGActiveDirectorySearch.SearchFilter.SearchUser_Exact, username, VGEntraUserSearchType.UPN, loadGroups: true);
                // Zero matches and more than one match are treated alike. UserNotFound is OR-ed
                // into Failure and no token request is made.
                if (users == null || users.Count == 0 || 1 < users.Count)
                {
                    VGTrace.WriteVerbose("Could not find or multiple user by username: " + username, ClassName, nameof(Authenticate));
                    status |= VGAuthenticationStatus.UserNotFound;
                    return (null, status);
                }
                user = users.SingleOrDefault();
                token = AuthenticateCore(username, password);
            }
            catch (Exception ex)
            {
                if (ex != null && ex is VGEntraException)
                {
                    VGTrace.TraceException(ex);
                    var entraException = ex as VGEntraException;
                    // Converts the Entra error code into the matching status flag and OR-s it into
                    // Failure. The user found so far is still returned, so callers get both the
                    // account and the reason it was refused. Exceptions of any other type
                    // propagate unchanged.
                    status |= GetEntraAuthenticationCode(entraException.StatusCode);
                    return (user, status);
                }
                throw;
            }
            if (token == null || string.IsNullOrWhiteSpace(token.BearerToken))
            {
                throw new VGInvalidOperationException("Unknown error has occurred.");
            }
            if (user == null)
            {
                status |= VGAuthenticationStatus.UserNotFound;
                return (null, status);
            }
            // Success replaces the accumulated flags instead of being OR-ed in, so no Failure bit
            // remains on a good login.
            status = VGAuthenticationStatus.Success;
            return (user, status);
        }

        /// <summary>
        /// Lists groups, either from the whole tenant or only among the group members of groupId.
        /// It applies a contains, starts-with or exact displayName match depending on which flag
        /// the filter carries, checked in that order. Without a parent it returns the groups
        /// arranged as root nodes with Children filled in. With a parent it returns the flat list,
        /// each entry carrying its full subgroup tree.
        /// </summary>
        internal List<VGEntraGroupEntity> GetGroups(VGActiveDirectorySearch.SearchFilter filter, string searchPattern, Guid? groupId)
        {
            List<VGEntraGroupEntity> allGroups = new List<VGEntraGroupEntity>();
            // The pattern is escaped before it is placed inside the quoted OData literals and
            // $search expression built below.
            searchPattern = VGDirectorySecurityHelper.EscapeOData(searchPattern);
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri(graphUri);
                    SetBearerToken(client);
                    var query = "groups?$count=true";
                    var groupFields = "displayName,securityIdentifier,id";
                    // A parent group is used only when the Guid is present and non-empty.
                    // Guid.Empty behaves like null and lists tenant-wide groups.
                    if (groupId != null && Guid.Empty != groupId.Value)
                    {
                        query = $"groups/{groupId.Value}/members/microsoft.graph.group?$count=true";
                    }
                    if (filter.HasFlag(VGActiveDirectorySearch.SearchFilter.SearchGroup_Contains))
                    {
                        query += $"&$top={_pageSize}";
                        if (!string.IsNullOrWhiteSpace(searchPattern))
                        {
                            // $search takes the displayName:term form inside double quotes, which
                            // gives a token-based contains match rather than an exact one.
                            query += $"&$search=\"displayName:{searchPattern}\"";
                        }

                        query += $"&$select={groupFields}";
                    }
                    else if (filter.HasFlag(VGActiveDirectorySearch.SearchFilter.SearchGroup_StartWith))
                    {
                        query += $"&$top={_pageSize}";
                        if (!string.IsNullOrWhiteSpace(searchPattern))
                        {
                            query += $"&$filter=startsWith(displayName,'{searchPattern}')";
                        }

                        query += $"&$select={groupFields}";
                    }
                    else if (filter.HasFlag(VGActiveDirectorySearch.SearchFilter.Search_Exact))
                    {
                        query += $"&$top={_pageSize}";
                        if (!string.IsNullOrWhiteSpace(searchPattern))
                        {
                            query += $"&$filter=(displayName eq '{searchPattern}')";
                        }

                        query += $"&$select={groupFields}";
                    }
                    // Graph requires this header for $count and $search queries. A fresh client
                    // per call means it is added only once per request set.
                    SetHeader(client, "ConsistencyLevel", "eventual");
                    allGroups = GetList<VGEntraGroupEntity>(client, query, out Exception outEx);
                    if (outEx != null)
                    {
                        throw outEx;
                    }
                    if (allGroups == null || allGroups.Count == 0)
                    {
                        return new List<VGEntraGroupEntity>();
                    }

                    if (groupId != null && groupId.Value != Guid.Empty)
                    {
                        // With a parent group Id, the whole subtree is loaded under each returned
                        // group, and the list is returned flat without building roots.
                        foreach (var childGroup in allGroups)
                        {
                            // Each top-level group starts with an empty visited set, so cycle
                            // tracking is per branch of the tree.
                            LoadChildGroups(client, childGroup, new HashSet<Guid>());
                        }
                        return allGroups;
                    }
                    return BuildGroupHierarchy(client, allGroups);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Walks the group membership tree depth-first, issuing one Graph call per group and
        /// filling Children in place. Groups with an empty Id are skipped, and a Graph error aborts
        /// the whole walk by throwing.
        /// </summary>
        private void LoadChildGroups(HttpClient client, VGEntraGroupEntity parentGroup, HashSet<Guid> visitedGroups)
        {
            if (parentGroup == null || parentGroup.Id == Guid.Empty)
            {
                return;
            }
            // HashSet.Add returns false for an Id already on the current path. For example, A
            // contains B and B contains A, so the walk A→B→A stops at the second A instead of
            // recursing forever.
            if (!visitedGroups.Add(parentGroup.Id))
            {
                return;
            }

            var groupFields = "displayName,securityIdentifier,id";
            string query = $"groups/{parentGroup.Id}/members/microsoft.graph.group" + $"?$select={groupFields}";
            var result = GetList<VGEntraGroupEntity>(client, query, out Exception outEx);
            if (outEx != null)
            {
                throw outEx;
            }
            parentGroup.Children = result ?? new List<VGEntraGroupEntity>();

            foreach (var subGroup in parentGroup.Children)
            {
                // Each child gets its own copy of the visited set, so only ancestors block
                // recursion. A group nested under two sibling branches is loaded once under each.
                LoadChildGroups(client, subGroup, new HashSet<Guid>(visitedGroups));
            }
        }

        /// <summary>
        /// Links groups that were fetched together into a forest. It issues one Graph call per
        /// group to read its direct subgroups and returns the groups that are no group's child. For
        /// example, with fetched {A,B,C} where A contains B and an unfetched D, A gets child B, D
        /// is ignored, and the roots are A and C. Duplicate Ids in allGroups make ToDictionary
        /// throw.
        /// </summary>
        private List<VGEntraGroupEntity> BuildGroupHierarchy(HttpClient client, List<VGEntraGroupEntity> allGroups)
        {
            var groupDict = allGroups.ToDictionary(x => x.Id);
            var childGroupIds = new HashSet<Guid>();

            foreach (var group in allGroups)
            {
                var childGroups = GetDirectChildGroups(client, group.Id);
                group.Children = new List<VGEntraGroupEntity>();
                foreach (var child in childGroups)
                {
                    // Children are limited to groups already in the fetched set. Subgroups outside
                    // the search result are not added to the tree.
                    if (groupDict.TryGetValue(child.Id, out var childGroup))
                    {
                        group.Children.Add(childGroup);
                        childGroupIds.Add(childGroup.Id);
                    }
                }
            }

            var rootGroups = allGroups.Where(x => !childGroupIds.Contains(x.Id)).ToList();
            return rootGroups;
        }

        /// <summary>
        /// Reads one level of group members filtered to groups. A null result becomes an empty list
        /// so callers can enumerate it directly.
        /// </summary>
        private List<VGEntraGroupEntity> GetDirectChildGroups(HttpClient client, Guid groupId)
        {
            var groupFields = "displayName,securityIdentifier,id";
            string query = $"groups/{groupId}/members/microsoft.graph.group" + $"?$select={groupFields}";
            var result = GetList<VGEntraGroupEntity>(client, query, out Exception outEx);
            if (outEx != null)
            {
                throw outEx;
            }
            return result ?? new List<VGEntraGroupEntity>();
        }

        /// <summary>
        /// Builds one Graph users query from the filter flag, search type and optional parent
        /// group, then returns the deserialized list. A null or blank pattern becomes an empty
        /// string before escaping. In that case each branch adds no filter, and only the contains
        /// and starts-with branches still add $select.
        /// </summary>
        internal List<VGEntraUserEntity> GetUsers(VGActiveDirectorySearch.SearchFilter filter, string searchPattern, VGEntraUserSearchType userSearchType = VGEntraUserSearchType.UPN, Guid? groupId = null, bool loadGroups = false)
        {
            if (string.IsNullOrWhiteSpace(searchPattern))
            {
                searchPattern = string.Empty;
            }
            var entraUsers = new List<VGEntraUserEntity>();
            searchPattern = VGDirectorySecurityHelper.EscapeOData(searchPattern);
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri(graphUri);
                    SetBearerToken(client);
                    var userFields = "displayName,givenName,mail,mobilePhone,surname,userPrincipalName,id,jobTitle,country,city,faxNumber,companyName,department,postalCode";
                    var query = string.Format($"users?$count=true&$top={_pageSize}");
                    if (groupId != null && Guid.Empty != groupId.Value)
                    {
                        query = string.Format($"groups/{groupId.Value}/members/microsoft.graph.user?$count=true&$top={_pageSize}");
                    }

                    // Flags are tested in order contains, starts-with, exact, so a filter carrying
                    // several of them takes the first branch that matches.
                    if (filter.HasFlag(VGActiveDirectorySearch.SearchFilter.SearchUser_Contains))
                    {
                        if (!string.IsNullOrWhiteSpace(searchPattern))
                        {
                            // A contains search spans both UPN and mail in a single $search
                            // clause.
                            query += $"&$search=\"userPrincipalName:{searchPattern} OR mail:{searchPattern}\"";
                        }

                        query += $"&$select={userFields}";
                    }
                    else if (filter.HasFlag(VGActiveDirectorySearch.SearchFilter.SearchUser_StartWith))
                    {
                        if (!string.IsNullOrWhiteSpace(searchPattern))
                        {
                            // A starts-with search matches a user whose UPN, mail or displayName
                            // begins with the pattern.
                            query += $"&$filter=startsWith(userPrincipalName,'{searchPattern}') or startsWith(mail,'{searchPattern}')or startsWith(displayName,'{searchPattern}')";
                        }

                        query += $"&$select={userFields}";
                    }
                    else if (filter.HasFlag(VGActiveDirectorySearch.SearchFilter.Search_Exact))
                    {
                        if (!string.IsNullOrWhiteSpace(searchPattern))
                        {
                            if (userSearchType == VGEntraUserSearchType.ID)
                            {
                                query += $"&$filter=id eq '{searchPattern}'&$select={userFields}";
                            }
                            else if (userSearchType == VGEntraUserSearchType.EmailAddress)
                            {
                                query += $"&$filter=mail eq '{searchPattern}'&$select={userFields}";
                            }
                            else if (userSearchType == VGEntraUserSearchType.UPNID)
                            {
                                // UPNID accepts either form. A value that parses as a Guid is
                                // compared with id or UPN. Anything else is compared with UPN,
                                // mail or displayName, so "jdoe@x" can match through any of the
                                // three.
                                if (Guid.TryParse(searchPattern, out var userId))
                                {
                                    query += $"&$filter=id eq '{searchPattern}' or userPrincipalName eq '{searchPattern}'&$select={userFields}";
                                }
                                else
                                {
                                    query += $"&$filter=userPrincipalName eq '{searchPattern}' or mail eq '{searchPattern}' or displayName eq '{searchPattern}' &$select={userFields}";
                                }
                            }
                            else
                            {
                                // UPN and any search type not handled above compare the pattern
                                // with userPrincipalName only.
                                query += $"&$filter=userPrincipalName eq '{searchPattern}'&$select={userFields}";
                            }
                        }
                    }

                    if (loadGroups)
                    {
                        // Expanding memberOf returns each user's groups and directory roles in the
                        // same response, with no extra call per user.
                        query += "&$expand=memberOf";
                    }
                    SetHeader(client, "ConsistencyLevel", "eventual");
                    entraUsers = GetList<VGEntraUserEntity>(client, query, out Exception outEx);
                    if (outEx != null)
                    {
                        throw outEx;
                    }
                    return entraUsers;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        internal VGEntraUserEntity CreateUser(VGEntraUserEntity user)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri(graphUri);
                    SetBearerToken(client);
                    // Ignoring nulls leaves unset properties out of the POST body, so Graph only
                    // receives fields the caller filled in.
                    var body = Newtonsoft.Json.JsonConvert.SerializeObject(user, Newtonsoft.Json.Formatting.None, new Newtonsoft.Json.JsonSerializerSettings { NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore });
                    var query = "users";
                    var content = new StringContent(body, Encoding.UTF8, "application/json");
                    // A null paramToRead makes Post deserialize the whole response body, which for
                    // a create is the new user object.
                    var result = Post<VGEntraUserEntity>(client, query, content, paramToRead: null, out Exception outEx);
                    if (outEx != null)
                    {
                        throw outEx;
                    }
                    return result;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Graph accepts either an object id or a UPN in the users/{key} path. A failure comes back
        /// as a VGEntraException through outEx.
        /// </summary>
        internal void DeleteUser(string userPrincipalName)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri(graphUri);
                    SetBearerToken(client);
                    var query = "users/" + userPrincipalName;
                    Delete(client, query, out Exception outEx);
                    if (outEx != null)
                    {
                        throw outEx;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends a partial update built from propertyValues. Each key is a Graph user property name
        /// and each value is serialized as-is. principalInformation.Name serves both as the path
        /// key and as the UPN compared against the email's current owner.
        /// </summary>
        internal void UpdateUser(VGIPrincipalInformation principalInformation, Dictionary<string, object> propertyValues)
        {
            try
            {
                // If the email already belongs to a different user, the update is refused before
                // any PATCH is sent. The UPN comparison ignores case.
                if (!string.IsNullOrWhiteSpace(principalInformation.Email))
                {
                    var emailUser = GetUserByEmailAddress(principalInformation.Email);
                    if (emailUser != null)
                    {
                        if (!emailUser.UserPrincipalName.Equals(principalInformation.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            VGEntraException exception = new VGEntraException("Duplicate email address found: " + principalInformation.Email);
                            exception.StatusCode = VGEntraAuthenticationCode.DuplicateEmailAddress;
                            throw exception;
                        }
                    }
                }

                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri(graphUri);
                    SetBearerToken(client);
                    // Only the dictionary's entries appear in the PATCH body, so properties not
                    // listed stay unchanged on the user.
                    var body = Newtonsoft.Json.JsonConvert.SerializeObject(propertyValues);
                    var query = "users/" + principalInformation.Name;
                    var content = new StringContent(body, Encoding.UTF8, "application/json");
                    Patch(client, query, content, out Exception outEx);
                    if (outEx != null)
                    {
                        throw outEx;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Writes the token and the time it was obtained into the controller cache under the domain
        /// Id, replacing any earlier entry. GetAccessToken reads that entry on the next call. The
        /// synchronization preference comes from the "VGWindows" module when it is a
        /// VGIdentityWindowsModule, and is default-constructed otherwise.
        /// </summary>
        private void SetEntraConnectionParams(VGTokenContainer token, DateTime now)
        {
            VGADSynchroPreference synchro = null;
            VGModuleBase module = this._controller.Cache.Module.GetEntityById("VGWindows");

            if (module != null && module is VGIdentityWindowsModule)
            {
                synchro = ((VGIdentityWindowsModule)module).Synchro;
            }
            else
            {
                synchro = new VGADSynchroPreference();
            }

            var param = new VGEntraConnectionParams(_domainInformation, synchro, token, now);
            _controller.Cache.EntraConnParams.Set(param, _domainInformation.Id);
        }

        private DateTime GetNow()
        {
            return _controller.GetNow();
        }

        /// <summary>
        /// Translates Entra error codes into login status flags. Codes not listed, such as
        /// InvalidClientSecret or DuplicateEmailAddress, fall through to Failure.
        /// </summary>
        private VGAuthenticationStatus GetEntraAuthenticationCode(VGEntraAuthenticationCode authCode)
        {
            switch (authCode)
            {
                case VGEntraAuthenticationCode.InvalidUserNamePassword:
                    return VGAuthenticationStatus.PasswordDoesNotMatch;
                case VGEntraAuthenticationCode.UserAccountDisabled:
                    return VGAuthenticationStatus.UserAccountDisabled;
                case VGEntraAuthenticationCode.PasswordExpired:
                    return VGAuthenticationStatus.MustChangePasswordAtNextLogon;
                case VGEntraAuthenticationCode.None:
                default:
                    return VGAuthenticationStatus.Failure;
            }
        }

        /// <summary>
        /// Requests an app-only token with the client-credentials grant. The stored secret is
        /// decrypted only to build the form body, and the request goes to the tenant's v2.0 token
        /// path relative to the login base address.
        /// </summary>
        private VGTokenContainer AuthenticateByClientCredential(VGEntraClientCredentialsInformation clientCredInfo)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri(_loginUri);
                    var param = new List<KeyValuePair<string, string>>
                    {
                        new KeyValuePair<string, string>("client_id",_entraInformation.ClientId?.Trim()),
                        new KeyValuePair<string, string>("scope", _defaultScope),
                        new KeyValuePair<string, string>("client_secret", VGDatabaseHelper.DecryptValue(clientCredInfo.ClientSecret)),
                        new KeyValuePair<string, string>("grant_type", "client_credentials")
                    };

                    var content = new FormUrlEncodedContent(param);
                    var result = Post<VGTokenContainer>(
                        client,
                        _entraInformation.TenantId + "/oauth2/v2.0/token",
                        content,
                        paramToRead: null,
                        out Exception outEx);
                    if (outEx != null)
                    {
                        throw outEx;
                    }
                    return result;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Requests a token with the password grant for the service account configured on the
        /// domain. No client_secret is sent here.
        /// </summary>
        private VGTokenContainer AuthenticateByUserCredential(VGEntraUserCredentialsInformation domainInformation)
        {
            using (HttpClient client = new HttpClient())
            {
                client.BaseAddress = new Uri(_loginUri);
                var username = domainInformation.Username?.Trim();
                var password = domainInformation.Password?.Trim();
                List<KeyValuePair<string, string>> param = new List<KeyValuePair<string, string>>();
                param.Add(new KeyValuePair<string, string>("grant_type", "password"));
                param.Add(new KeyValuePair<string, string>("client_id", _entraInformation.ClientId?.Trim()));
                param.Add(new KeyValuePair<string, string>("username", username));
                param.Add(new KeyValuePair<string, string>("password", password));
                param.Add(new KeyValuePair<string, string>("scope", _defaultScope));

                var content = new FormUrlEncodedContent(param);
                var result = Post<VGTokenContainer>(
                    client,
                    _entraInformation.TenantId + "/oauth2/v2.0/token",
                    content,
                    paramToRead: null,
                    out Exception outEx);
                if (outEx != null)
                {
                    throw outEx;
                }
                return result;
            }
        }

        /// <summary>
        /// Chooses the grant from the domain's authentication type. For client secrets it retries
        /// on rejection: a secret that fails as invalid or expired is flagged, added to the
        /// exclusion set, and a new credential is requested by recursion. For example, with secrets
        /// S1 and S2 where both are rejected, S1 and then S2 are excluded. The third attempt gets
        /// no credential and throws NoValidClientCredentialAvailable.
        /// </summary>
        private VGTokenContainer GetAccessToken(VGDomainInformation domainInformation)
        {
           
            VGEntraInformation entraInfo = (VGEntraInformation)domainInformation.DomainTypeInformation;

            if (entraInfo.AuthenticationType == VGEntraIDAuthenticationType.ClientSecret)
            {
                clientCredentialsInformation = entraInfo.GetActiveClientCredential(excludedClientSecrets);
                if (clientCredentialsInformation == null)
                {
                    throw new VGInvalidOperationException(SR.NoValidClientCredentialAvailable);
                }

                VGTrace.WriteVerbose(SR.AttemptingEntraAuthenticationUsingClientCredential, ClassName, nameof(GetAccessToken));

                try
                {
                    var token = AuthenticateByClientCredential(clientCredentialsInformation);
                    return token;
                }
                catch (Exception ex)
                {
                    if (ex is VGEntraException)
                    {
                        VGEntraException entraException = (VGEntraException)ex;
                        if (entraException != null)
                        {
                            // Only these two codes trigger a retry. Any other Entra error, or any
                            // non-Entra exception, is rethrown from the first attempt.
                            if (entraException.StatusCode == VGEntraAuthenticationCode.InvalidClientSecret || entraException.StatusCode == VGEntraAuthenticationCode.ClientSecretExpired)
                            {
                                VGTrace.WriteVerbose(SR.EntraAuthenticationFailedUsingClientCredential(ex.Message), ClassName, nameof(GetAccessToken));
                                clientCredentialsInformation.IsExpired = true;
                                excludedClientSecrets.Add(clientCredentialsInformation.ClientSecret);
                                VGTrace.WriteVerbose(SR.SearchingForAnotherActiveEntraClientCredential, ClassName, nameof(GetAccessToken));
                                return GetAccessToken(domainInformation);
                            }
                        }
                    }
                    throw;
                }
            }
            else
            {
                VGTrace.WriteVerbose("Authenticating to Entra using user credentials.", ClassName, nameof(GetAccessToken));
                var token = AuthenticateByUserCredential(entraInfo.UserCredentials);
                return token;
            }
        }

        /// <summary>
        /// Runs a password grant with the end user's own credentials. When the app is configured
        /// for client secrets it also sends the active secret, chosen with no exclusions. If no
        /// secret is available it throws a VGEntraException with code None, which Authenticate
        /// turns into plain Failure.
        /// </summary>
        private VGTokenContainer AuthenticateCore(string username, string password)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    client.BaseAddress = new Uri(_loginUri);
                    username = username?.Trim();
                    password = password?.Trim();

                    List<KeyValuePair<string, string>> param = new List<KeyValuePair<string, string>>();
                    param.Add(new KeyValuePair<string, string>("grant_type", "password"));
                    param.Add(new KeyValuePair<string, string>("client_id", _entraInformation.ClientId?.Trim()));
                    param.Add(new KeyValuePair<string, string>("username", username));
                    param.Add(new KeyValuePair<string, string>("password", password));
                    param.Add(new KeyValuePair<string, string>("scope", _defaultScope));

                    if (_domainInformation.DomainTypeInformation is VGEntraInformation)
                    {
                        var entraInformation = _domainInformation.DomainTypeInformation as VGEntraInformation;
                        if (entraInformation == null)
                        {
                            throw new VGInvalidOperationException("Could not find Entra Information");
                        }
                        if (entraInformation.AuthenticationType == VGEntraIDAuthenticationType.ClientSecret)
                        {
                            var clientCredInfo = entraInformation.GetActiveClientCredential(null);
                            if (clientCredInfo == null)
                            {
                                VGEntraException credException = new VGEntraException(SR.NoValidClientCredentialAvailable);
                                credException.StatusCode = VGEntraAuthenticationCode.None;
                                throw credException;
                            }
                            param.Add(new KeyValuePair<string, string>("client_secret", VGDatabaseHelper.DecryptValue(clientCredInfo.ClientSecret)));
                        }
                    }

                    var content = new FormUrlEncodedContent(param);
                    var result = Post<VGTokenContainer>(
                        client,
                        _entraInformation.TenantId + "/oauth2/v2.0/token",
                        content,
                        paramToRead: null,
                        out Exception outEx);
                    if (outEx != null)
                    {
                        throw outEx;
                    }
                    return result;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Extracts the JSON payload a caller wants from a response body. A blank body throws. A
        /// blank property name, or a property the object lacks, returns the whole body. For
        /// example, {"value":[...]} with "value" yields the array text, and {"error":{...}} with
        /// "error" yields the inner object.
        /// </summary>
        private string GetData(string result, string propertyName)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(result))
                {
                    throw new VGInvalidOperationException("VGEntraConnection.GetData -> Result is either null or empty for VGEntra");
                }

                if (string.IsNullOrWhiteSpace(propertyName))
                {
                    return result;
                }

                // A body that is not a JSON object, such as a bare array, makes JObject.Parse
                // throw. The send helpers catch that and report it through outEx.
                var resultJObject = Newtonsoft.Json.Linq.JObject.Parse(result);
                if (resultJObject == null)
                {
                    throw new VGInvalidOperationException("VGEntraConnection.GetData -> Could not parse the result for VGEntra");
                }

                if (!resultJObject.ContainsKey(propertyName))
                {
                    return result;
                }

                if (resultJObject.HasValues)
                {
                    var nodeValue = resultJObject[propertyName].ToString();
                    try
                    {
                        // The property text must itself be parseable JSON. A plain string value
                        // loses its quotes in ToString, so Parse fails and the whole body is
                        // returned.
                        var token = Newtonsoft.Json.Linq.JToken.Parse(nodeValue);
                        return nodeValue;
                    }
                    catch (JsonReaderException)
                    {
                        return result;
                    }
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends a POST and blocks for the reply. On success it deserializes the paramToRead part
        /// into T. On failure it turns the body's error object into a VGEntraException in outEx.
        /// Every exception, including the AggregateException that Task.Result wraps around send
        /// failures, goes into outEx and never out of the method, so default(T) is returned.
        /// </summary>
        private T Post<T>(HttpClient client, string query, HttpContent content, string paramToRead, out Exception outEx)
        {
            outEx = null;
            T obj = default;
            try
            {
                HttpResponseMessage task = client.PostAsync(query, content).Result;
                string resultString = null;
                string data = null;
                if (task.IsSuccessStatusCode)
                {
                    resultString = task.Content.ReadAsStringAsync().Result;
                    data = GetData(resultString, paramToRead);
                    if (data != null)
                    {
                        obj = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(data);
                    }
                    return obj;
                }
                resultString = task.Content.ReadAsStringAsync().Result;
                // When the error body has no "error" property, GetData returns the whole body, and
                // that is deserialized as the VGEntraError instead.
                data = GetData(resultString, "error");
                if (data != null)
                {
                    var error = Newtonsoft.Json.JsonConvert.DeserializeObject<VGEntraError>(data);
                    outEx = new VGEntraException(error);
                }
            }
            catch (Exception ex)
            {
                outEx = ex;
            }
            return obj;
        }

        /// <summary>
        /// Sends a PATCH through SendAsync, since HttpMethod has no built-in PATCH value. A success
        /// status returns without reading the body, and failures are reported through outEx as in
        /// Post.
        /// </summary>
        private void Patch(HttpClient client, string query, HttpContent content, out Exception outEx)
        {
            outEx = null;
            try
            {
                HttpRequestMessage patchRequest = new HttpRequestMessage(new HttpMethod("PATCH"), query);
                patchRequest.Content = content;
                patchRequest.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                HttpResponseMessage task = client.SendAsync(patchRequest).Result;
                string resultString = null;
                string data = null;
                if (task.IsSuccessStatusCode)
                {
                    return;
                }
                resultString = task.Content.ReadAsStringAsync().Result;
                data = GetData(resultString, "error");
                if (data != null)
                {
                    var error = Newtonsoft.Json.JsonConvert.DeserializeObject<VGEntraError>(data);
                    outEx = new VGEntraException(error);
                }
            }
            catch (Exception ex)
            {
                outEx = ex;
            }
        }

        /// <summary>
        /// Sends a DELETE with the same error handling as Patch. A success status returns without
        /// reading the body.
        /// </summary>
        private void Delete(HttpClient client, string query, out Exception outEx)
        {
            outEx = null;
            try
            {
                HttpRequestMessage patchRequest = new HttpRequestMessage(new HttpMethod("DELETE"), query);
                HttpResponseMessage task = client.SendAsync(patchRequest).Result;
                string resultString = null;
                string data = null;
                if (task.IsSuccessStatusCode)
                {
                    return;
                }
                resultString = task.Content.ReadAsStringAsync().Result;
                data = GetData(resultString, "error");
                if (data != null)
                {
                    var error = Newtonsoft.Json.JsonConvert.DeserializeObject<VGEntraError>(data);
                    outEx = new VGEntraException(error);
                }
            }
            catch (Exception ex)
            {
                outEx = ex;
            }
        }

        /// <summary>
        /// Reads a single result. The "value" property is used when present; otherwise GetData
        /// hands back the whole body, so an endpoint returning one entity deserializes directly
        /// into T.
        /// </summary>
        private T Get<T>(HttpClient client, string query, out Exception outEx)
        {
            outEx = null;
            T obj = default;
            try
            {
                var task = client.GetAsync(query);
                var result = task.Result;
                string resultString = null;
                string data = null;
                if (result.IsSuccessStatusCode)
                {
                    resultString = result.Content.ReadAsStringAsync().Result;
                    data = GetData(resultString, "value");
                    if (data != null)
                    {
                        obj = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(data);
                    }
                    return obj;
                }
                resultString = result.Content.ReadAsStringAsync().Result;
                data = GetData(resultString, "error");
                if (data != null)
                {
                    var error = Newtonsoft.Json.JsonConvert.DeserializeObject<VGEntraError>(data);
                    outEx = new VGEntraException(error);
                }
            }
            catch (Exception ex)
            {
                outEx = ex;
            }
            return obj;
        }

        /// <summary>
        /// Reads a Graph collection from the "value" array of one response. The result starts as an
        /// empty list, so an error returns an empty list along with outEx, while a JSON null value
        /// yields null, which every caller checks for.
        /// </summary>
        private List<T> GetList<T>(HttpClient client, string query, out Exception outEx)
        {
            outEx = null;
            List<T> obj = new List<T>();
            try
            {
                var task = client.GetAsync(query);
                var result = task.Result;
                string resultString = null;
                string data = null;
                if (result.IsSuccessStatusCode)
                {
                    resultString = result.Content.ReadAsStringAsync().Result;
                    data = GetData(resultString, "value");
                    if (data != null)
                    {
                        obj = Newtonsoft.Json.JsonConvert.DeserializeObject<List<T>>(data);
                    }
                    return obj;
                }
                resultString = result.Content.ReadAsStringAsync().Result;
                data = GetData(resultString, "error");
                if (data != null)
                {
                    var error = Newtonsoft.Json.JsonConvert.DeserializeObject<VGEntraError>(data);
                    outEx = new VGEntraException(error);
                }
            }
            catch (Exception ex)
            {
                outEx = ex;
            }
            return obj;
        }

        private void SetHeader(HttpClient client, string key, string value)
        {
            // DefaultRequestHeaders.Add appends rather than replaces, so each header should be
            // added once per client, which the one-client-per-operation pattern gives.
            client.DefaultRequestHeaders.Add(key, value);
        }

        /// <summary>
        /// Renews or reuses the token through the cached path before each operation and pins it to
        /// the client. All requests made with that client share this token, including the per-group
        /// calls in BuildGroupHierarchy and LoadChildGroups.
        /// </summary>
        private void SetBearerToken(HttpClient client)
        {
            _tokenContainer = GetAccessToken();
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(Bearer, _tokenContainer.BearerToken);
        }
    }
}
