/*
 * Serves directory, login and user-management requests for an Entra-backed domain through one
 * VGEntraConnection opened when the controller is built. GetDirectoryDomain turns the group
 * hierarchy into nested locations. FindActiveDirectoryEntries merges group and user results, sorts
 * them by name and cuts one page into directory wrappers. Authenticate turns an Entra user into a
 * Windows-style identity carrying its SID and group SIDs. SetPropertyValue queues profile edits in
 * a dictionary keyed by Graph property names, and SaveChanges sends them. The password and
 * account-status methods replace that same dictionary and send at once, so they drop edits that
 * were queued but not saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Domain.Services;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity.WindowIdentityAttributes;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.Domain.Entra
{
    internal class VGEntraController : VGIDomainController
    {
        #region Constants

        /// <summary>
        /// Authentication type stamped on every domain, location, group and user object this class
        /// builds.
        /// </summary>
        internal const string _authenticationType = "CloudAP";

        #endregion

        #region Fields
        /// <summary>
        /// Supplies the server time used to timestamp lock state and email claims in Authenticate.
        /// </summary>
        VGCraftController _controller = null;
        VGDomainInformation _vgDomain = null;
        VGEntraConnection _entraConnection = null;
        /// <summary>
        /// Pending user edits keyed by Graph property name. SaveChanges empties it after a
        /// successful update, while ResetPassword and ChangeAccountStatus overwrite it with their
        /// own single entry.
        /// </summary>
        Dictionary<string, object> _propertyValues = new Dictionary<string, object>();

        #endregion

        #region Constructor
        internal VGEntraController(VGCraftController controller, VGDomainInformation vgDomain)
        {
            _controller = controller;
            _vgDomain = vgDomain;
            _entraConnection = new VGEntraConnection(controller, vgDomain);

            VGTokenContainer token = null;

            // The connection is opened during construction, so a controller exists only when a
            // token could be obtained. A null token becomes a VGInvalidOperationException, and
            // other failures propagate unchanged.
            try
            {
                token = _entraConnection.Open();

                if (token == null)
                {
                    throw new VGInvalidOperationException("VGTokenContainer cannot be null.");
                }
            }
            catch (Exception)
            {
                throw; 
            }
        }
        #endregion


        /// <summary>
        /// Generate Windows SID base on tenantId when consuming Entra
        /// </summary>
        private string GetDomainSidFromTenantId(Guid tenantId)
        {
            //Convert tenantId or ObjectId to SID representation for the hash
            string objectIdSid = VGEntraHelper.ConvertAzureAdObjectIdToSid(tenantId);

            //Use hash to generate Domain SID
            string domainSID = VGEntraHelper.ExtractDomainSID(objectIdSid);
            return domainSID;
        }

        #region IVGDomainController Members
        public Talmerex.VisualGuard.Security.Domain.ActiveDirectory.VGActiveDirectoryDomain GetDirectoryDomain()
        {
            try
            {
                VGActiveDirectoryDomain directoryDomain = null;
                // The connection is opened again on each call, and when no token comes back the
                // method returns null instead of a domain.
                VGTokenContainer token = _entraConnection.Open();
                if (token != null)
                {
                    directoryDomain = new VGActiveDirectoryDomain(this._vgDomain.Id, _authenticationType, this._vgDomain.Name, this._vgDomain.Name);
                    // The domain SID is derived from the tenant GUID through VGEntraHelper. A
                    // TenantId that is not valid GUID text makes the Guid constructor throw before
                    // any group is read.
                    string domainSid = GetDomainSidFromTenantId(new Guid(_entraConnection.EntraInformation.TenantId));
                    directoryDomain.SetDomainSid(domainSid);

                    try
                    {
                        // No filter, empty search text and no location request every group. Each
                        // top-level group becomes a child location, and CreateLocation recurses
                        // into its sub-groups.
                        List<VGEntraGroupEntity> groups = this._entraConnection.GetGroups(Domain.ActiveDirectory.VGActiveDirectorySearch.SearchFilter.None, string.Empty, null);
                        foreach (VGEntraGroupEntity group in groups)
                        {
                            VGActiveDirectoryLocation l = CreateLocation(group, directoryDomain.DomainId, _authenticationType);
                            directoryDomain.Children.Add(l);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while loading groups is only traced, so callers still receive
                        // the domain, possibly with fewer or no child locations.
                        VGTrace.TraceException(ex);
                    }
                }

                // DomainType is copied from the stored domain information only when a domain was
                // actually built.
                if (directoryDomain != null)
                    directoryDomain.DomainType = this._vgDomain.DomainType;

                return directoryDomain;
            }
            catch (Exception)
            {
                throw; 
            }
        }

        /// <summary>
        /// Mirrors one group and its descendants depth-first into locations that share the same
        /// domain id and authentication type. A null Children list ends the recursion for that
        /// branch.
        /// </summary>
        private VGActiveDirectoryLocation CreateLocation(VGEntraGroupEntity group, Guid domainId, string authenticationType)
        {
            VGActiveDirectoryLocation location = new VGActiveDirectoryLocation(group.Id, domainId, authenticationType, string.Empty, group.Name);

            if (group.Children != null)
            {
                foreach (VGEntraGroupEntity child in group.Children)
                {
                    VGActiveDirectoryLocation loc = CreateLocation(child, domainId, authenticationType);
                    location.Children.Add(loc);
                }
            }
            return location;
        }

        /// <summary>
        /// Reads the optional finder parameters and falls back to: page 0, a single page of
        /// unlimited size, no location, the SearchBoth_StartWith filter, empty search text, and
        /// descending order by LastModificationDate. Groups and users are fetched separately,
        /// merged, sorted, then paged in memory.
        /// </summary>
        public List<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param, out int resultTotal)
        {
            try
            {
                int pageIndex = 0;
                // With int.MaxValue as the page size, every match fits on page 0 when the caller
                // gives no size.
                int pageSize = int.MaxValue;
                VGIActiveDirectoryLocation ivgActiveDirectoryLocation = null;
                VGActiveDirectorySearch.SearchFilter searchFilter = VGActiveDirectorySearch.SearchFilter.SearchBoth_StartWith;
                string searchValue = "";
                VGSortOrderType vgSortOrder = VGSortOrderType.Descending;
                VGPrincipalSortByColumnType vgSortBy = VGPrincipalSortByColumnType.LastModificationDate;

                if (param.HasParam(VGCraftFinderParamType.PageIndex))
                {
                    pageIndex = param.Get<int>(VGCraftFinderParamType.PageIndex);
                } 
                if (param.HasParam(VGCraftFinderParamType.PageSize))
                {
                    pageSize = param.Get<int>(VGCraftFinderParamType.PageSize);
                }
                if (param.HasParam(VGCraftFinderParamType.ActiveDirectoryILocation))
                {
                    ivgActiveDirectoryLocation = param.Get<VGIActiveDirectoryLocation>(VGCraftFinderParamType.ActiveDirectoryILocation);
                }
                if (param.HasParam(VGCraftFinderParamType.ActiveDirectoryFilter))
                {
                    searchFilter = param.Get<VGActiveDirectorySearch.SearchFilter>(VGCraftFinderParamType.ActiveDirectoryFilter);
                }
                if (param.HasParam(VGCraftFinderParamType.NameEntity))
                {
                    searchValue = param.Get<string>(VGCraftFinderParamType.NameEntity);
                }
                if (param.HasParam(VGCraftFinderParamType.VGSortOrder))
                {
                    vgSortOrder = param.Get<VGSortOrderType>(VGCraftFinderParamType.VGSortOrder);
                }
                if (param.HasParam(VGCraftFinderParamType.VGSortBy))
                {
                    vgSortBy = param.Get<VGPrincipalSortByColumnType>(VGCraftFinderParamType.VGSortBy);
                }

                List<Domain.ActiveDirectory.VGActiveDirectoryEntity> entries = new List<Domain.ActiveDirectory.VGActiveDirectoryEntity>();
                // The out parameter is set early so it holds 0 if nothing is counted below.
                resultTotal = 0;

                Guid? locationId = null;
                if (ivgActiveDirectoryLocation != null)
                {
                    // A location whose Id equals its DomainId is the domain root, so no scope is
                    // passed and the whole tenant is searched. Any other location's Id is passed
                    // to both searches as the scope.
                    if (ivgActiveDirectoryLocation.DomainId != ivgActiveDirectoryLocation.Id)
                    {
                        locationId = ivgActiveDirectoryLocation.Id;
                    }
                }

                List<VGEntraEntity> collectionEntries = new List<VGEntraEntity>();
                // SearchFilter is a flag set. A filter holding both the group and user flags runs
                // both searches, and the groups are appended before the users ahead of sorting.
                if (searchFilter.HasFlag(VGActiveDirectorySearch.SearchFilter.Search_Group))
                {
                    string searchName = searchValue;
                    if(!string.IsNullOrEmpty(searchValue))
                    {
                        // Group search drops everything from the first '@' on, so a value such as
                        // "ops@corp" searches groups with "ops". The user search below keeps the
                        // full value.
                        int atIndex = searchValue.IndexOf('@');
                        if(atIndex >=0)
                        {
                            searchName = searchValue.Substring(0,atIndex);
                        }
                    }
                    List<VGEntraGroupEntity> groupEntries = this._entraConnection.GetGroups(searchFilter, searchName, locationId);
                    collectionEntries.AddRange(groupEntries);
                }
                // Users are matched by UPN or id with the unmodified search text, within the same
                // location scope.
                if (searchFilter.HasFlag(VGActiveDirectorySearch.SearchFilter.Search_User))
                {
                    //UPN or Id
                    List<VGEntraUserEntity> userEntries = this._entraConnection.GetUsers(searchFilter, searchValue, VGEntraUserSearchType.UPNID, locationId, false);
                    collectionEntries.AddRange(userEntries);
                }

                // Sorting happens before paging so that page boundaries follow the chosen order.
                collectionEntries = ApplyEntraSorting(collectionEntries, vgSortBy, vgSortOrder);

                int resultCount = 0;
                // Paging is 1-based over the merged list. For example, pageIndex 2 with pageSize
                // 10 gives minimum 21 and maximum 30, so entries 21 to 30 are kept and the loop
                // breaks at entry 31.
                long minimum = (pageIndex * pageSize) + 1;
                long maximum = ((pageIndex + 1) * pageSize);

                foreach (var entry in collectionEntries)
                {
                    resultCount++;

                    if (resultCount < minimum)
                        continue;

                    if (maximum < resultCount)
                        break;

                    // Each entry is wrapped according to its runtime type. An entry that is
                    // neither a group nor a user still counts toward paging but adds nothing to
                    // the page.
                    if (entry is VGEntraGroupEntity)
                    {
                        VGEntraGroupEntity item = entry as VGEntraGroupEntity;
                        entries.Add(new VGActiveDirectoryGroup(this._vgDomain, _authenticationType, item));
                    }
                    if (entry is VGEntraUserEntity)
                    {
                        VGEntraUserEntity item = entry as VGEntraUserEntity;
                        entries.Add(new VGActiveDirectoryUser(this._vgDomain, _authenticationType, item));
                    }
                }

                // The total is the size of the full sorted list, not of the returned page, so
                // callers can work out how many pages exist.
                resultTotal = collectionEntries.Count;

                return entries;
            }
            catch (Exception)
            {
                throw; 
            }
        }

        /// <summary>
        /// Sorts the list in place and returns the same instance; a null list or one with fewer
        /// than two entries comes back untouched. Any order other than Ascending is sorted in
        /// reverse by negating the comparison. Names compare case-insensitively under the invariant
        /// culture, so users and groups interleave by name, and entries with equal names may change
        /// relative order.
        /// </summary>
        private List<VGEntraEntity> ApplyEntraSorting(List<VGEntraEntity> entries, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder)
        {
            if (entries == null || entries.Count <= 1)
                return entries;

            bool asc = sortOrder == VGSortOrderType.Ascending;

            entries.Sort((x, y) =>
            {
                string xName = GetSortableName(x, sortBy);
                string yName = GetSortableName(y, sortBy);

                int compare = string.Compare(xName, yName, StringComparison.InvariantCultureIgnoreCase);
                return asc ? compare : -compare;
            });

            return entries;
        }

        /// <summary>
        /// Users sort by UPN and groups by display name. Any other entity type sorts as an empty
        /// string, which places it first in ascending order.
        /// </summary>
        private string GetSortableName(VGEntraEntity entity, VGPrincipalSortByColumnType sortBy)
        {
            if (entity is VGEntraUserEntity user)
                return GetUserSortValue(user, sortBy);

            if (entity is VGEntraGroupEntity group)
                return GetGroupSortValue(group, sortBy);

            return string.Empty;
        }

        private string GetUserSortValue(VGEntraUserEntity user, VGPrincipalSortByColumnType sortBy)
        {
            // Every column, including the default LastModificationDate, resolves to the same
            // value: the UPN, or the display name when the UPN is blank, or an empty string when
            // both are missing.
            switch (sortBy)
            {
                case VGPrincipalSortByColumnType.Name:
                case VGPrincipalSortByColumnType.DisplayName:
                case VGPrincipalSortByColumnType.LoginName:
                case VGPrincipalSortByColumnType.Email:
                case VGPrincipalSortByColumnType.FirstName:
                case VGPrincipalSortByColumnType.LastName:
                case VGPrincipalSortByColumnType.Company:
                case VGPrincipalSortByColumnType.LastModificationDate:
                    return string.IsNullOrWhiteSpace(user.UserPrincipalName)
                        ? user.Name ?? string.Empty
                        : user.UserPrincipalName;

                default:
                    return string.IsNullOrWhiteSpace(user.UserPrincipalName)
                        ? user.Name ?? string.Empty
                        : user.UserPrincipalName;
            }
        }

        /// <summary>
        /// Groups ignore the requested column and sort by display name, with null treated as empty.
        /// </summary>
        private string GetGroupSortValue(VGEntraGroupEntity group, VGPrincipalSortByColumnType sortBy)
        {
            return group.Name ?? string.Empty;
        }

        /// <summary>
        /// Checks the credentials through the connection. A missing user yields a response holding
        /// only the username and status. Otherwise a Windows identity is built from the user's SID
        /// and group SIDs. The lock flag is set only for a failure that also carries
        /// PasswordIsLocked, cleared on success, and left unset for other failures. Sub-identities
        /// are filled only on success.
        /// </summary>
        public VGAuthentificationModuleResponse Authenticate(string username, string password)
        {
            (VGEntraUserEntity user, VGAuthenticationStatus status) = this._entraConnection.Authenticate(username, password, true);
            if (user == null)
            {
                return new VGAuthentificationModuleResponse(username, status);
            }

            // The user's SID must be valid SID text, since the SecurityIdentifier string
            // constructor throws ArgumentException otherwise.
            System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(user.Sid);
            VGSecurityIdentifier vgSid = new VGSecurityIdentifier(sid);

            List<string> groups = new List<string>();
            // Group SIDs that are blank are skipped and duplicates removed, so each SID appears
            // once in the credential.
            if(0 < user.MemberOf.Count)
            {
                //In Case of Membership check permission of users
                groups = user.MemberOf.Where(x => !string.IsNullOrWhiteSpace(x.Sid)).Select(x => x.Sid).Distinct().ToList();
            }

            VGWindowsInternalCredential credential = new VGWindowsInternalCredential(user.UserPrincipalName, vgSid.ToString(), groups);
            VGWindowsIdentity identity = new VGWindowsIdentity(credential);

            VGAuthentificationModuleResponse response = new VGAuthentificationModuleResponse(identity.SecurityIdentifier.ToString(), identity, status);

            DateTime serverTime = _controller.Cache.GetServerTime();

            if ((status & VGAuthenticationStatus.Failure) == VGAuthenticationStatus.Failure)
            {
                if ((status & VGAuthenticationStatus.PasswordIsLocked) == VGAuthenticationStatus.PasswordIsLocked)
                {
                    response.SetIsLock(true, serverTime);
                }
            }
            else
            {
                response.SetIsLock(false, serverTime);
                identity.Groups.ForEach(X => response.UserIdSubIdentities.Add(X.ToString()));
            }

            // An email claim is added from the trimmed Entra mail only when the user has a mail
            // value and the response claims do not already support email.
            if(!string.IsNullOrWhiteSpace(user.Mail))
            {
                if(! response.Claims.IsSupportedEmail())
                {
                    var emailClaim = new IdentityModule.IdentityInformationOptions.VGIdentityEmailClaim();
                    emailClaim.SetEmailAddress(user.Mail.Trim(), serverTime);
                    response.Claims.SetClaim(emailClaim);
                }
            }
            return response;
        }
        #endregion

        /// <summary>
        /// Looks up the principal name as a UPN and returns null when no user matches. The login,
        /// display, user and name fields all take the principal name, and fields with no Entra
        /// source are set to empty strings.
        /// </summary>
        public WindowIdentityADInformation GetWindowIdentityDetail(VGIPrincipalInformation principalInformation)
        {
            var user = _entraConnection.GetUserByUserPrincipalName(principalInformation.Name);
            if (user == null)
                return null;

            var vgUserInformation = new WindowIdentityADInformation();
            vgUserInformation.LoginName = principalInformation.Name;
            vgUserInformation.DisplayName = vgUserInformation.LoginName;
            vgUserInformation.EmailAddress = user.Mail;
            vgUserInformation.Name = principalInformation.Name;
            vgUserInformation.FirstName = user.FirstName;
            vgUserInformation.LastName = user.LastName;
            vgUserInformation.MiddleName = string.Empty;
            vgUserInformation.Description = string.Empty;
            vgUserInformation.ContainerName = string.Empty; 
            vgUserInformation.Title = user.Title;
            vgUserInformation.UserName = principalInformation.Name;
            vgUserInformation.Country = user.Country;
            vgUserInformation.City = user.City;
            vgUserInformation.Mobile = user.MobilePhone;
            vgUserInformation.Fax = user.FaxNumber;
            vgUserInformation.HomePhone = string.Empty; 
            vgUserInformation.Company = user.CompanyName;
            vgUserInformation.Department = user.Department;
            vgUserInformation.Manager = string.Empty;
            vgUserInformation.ZipCode = user.PostalCode;
            vgUserInformation.ObjectCategory = string.Empty;

            return vgUserInformation;
        }

        /// <summary>
        /// Sends every queued edit in one update and clears the queue only after UpdateUser
        /// returns, so a failed update leaves the edits queued. With nothing queued, no request is
        /// made.
        /// </summary>
        internal void SaveChanges(VGIPrincipalInformation principalInformation)
        {
            if (_propertyValues == null || _propertyValues.Count == 0)
                return;

            this._entraConnection.UpdateUser(principalInformation, _propertyValues);
            _propertyValues.Clear();
        }

        /// <summary>
        /// Queues one user property under its Graph name for a later SaveChanges. Non-string values
        /// are queued as given. Properties without an Entra counterpart, and unknown ones, are
        /// accepted and ignored.
        /// </summary>
        internal void SetPropertyValue(VGDomainUserProperties propertyType, object value, bool canSetNull = false)
        {
            if (this._propertyValues == null)
            {
                this._propertyValues = new Dictionary<string, object>();
            }

            // Convert a blank string to null or an empty string to allow the removal
            if (value is string)
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(value)))
                {
                    value = canSetNull ? null : string.Empty;
                }
            }

            switch (propertyType)
            {
                case VGDomainUserProperties.LOGINNAME:
                    //Not used to set value
                    break;
                case VGDomainUserProperties.DISPLAYNAME:
                    // Dictionary.Add throws if the same property is set twice before the
                    // pending edits are saved or replaced.
                    this._propertyValues.Add("displayName", value);
                    break;
                case VGDomainUserProperties.EMAILADDRESS:
                    this._propertyValues.Add("mail", value);
                    break;
                case VGDomainUserProperties.DESCRIPTION:
                    //A description cannot be applied to an Entra Entry.
                    break;
                case VGDomainUserProperties.CONTAINERNAME:
                    //CN, not read/write
                    break;
                case VGDomainUserProperties.NAME:
                    //CN, not read/write
                    break;
                case VGDomainUserProperties.FIRSTNAME:
                    this._propertyValues.Add("givenName", value);
                    break;
                case VGDomainUserProperties.MIDDLENAME:
                    //Not apply in AD as middleName is not available as it can be applied in AAD
                    break;
                case VGDomainUserProperties.LASTNAME:
                    this._propertyValues.Add("surname", value);
                    break;
                case VGDomainUserProperties.TITLE:
                    this._propertyValues.Add("jobTitle", value);
                    break;
                case VGDomainUserProperties.USERNAME:
                    //SamAccountName == NT4 Name
                    break;
                case VGDomainUserProperties.COUNTRY:
                    this._propertyValues.Add("country", value);
                    break;
                case VGDomainUserProperties.CITY:
                    this._propertyValues.Add("city", value);
                    break;
                case VGDomainUserProperties.MOBILE:
                    this._propertyValues.Add("mobilePhone", value);
                    break;
                case VGDomainUserProperties.FAX:
                    this._propertyValues.Add("faxNumber", value);
                    break;
                case VGDomainUserProperties.HOME_PHONE:
                    //homePhone is not available in AAD as it can be only applied in AD mostly for the Exchange users. 
                    //Therefore cannot be updated or search in Microsoft Graph API Request for msGraph.users.getAllUsers
                    break;
                case VGDomainUserProperties.COMPANY:
                    this._propertyValues.Add("companyName", value);
                    break;
                case VGDomainUserProperties.DEPARTMENT:
                    this._propertyValues.Add("department", value);
                    break;
                case VGDomainUserProperties.MANAGER:
                    //Default AD gets DN as a value
                    break;
                case VGDomainUserProperties.ZIP_POSTALCODE:
                    this._propertyValues.Add("postalCode", value);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Verifies the old password by authenticating first. The change is rejected only when no
        /// user is returned or the status has UserNotFound or PasswordDoesNotMatch; other status
        /// flags still let it continue. The new password is then applied through ResetPassword.
        /// </summary>
        internal void ChangePassword(VGIPrincipalInformation principalInformation, string oldPassword, string newPassword)
        {
            try
            {
                (VGEntraUserEntity user, VGAuthenticationStatus status) = _entraConnection.Authenticate(principalInformation.Name, oldPassword, false);
                if (user == null || status.HasFlag(VGAuthenticationStatus.UserNotFound) || status.HasFlag(VGAuthenticationStatus.PasswordDoesNotMatch))
                {
                    throw new VGInvalidOperationException(string.Format("Cannot change Entra user password due to status: {0}", status));
                }

                this.ResetPassword(principalInformation, newPassword);
            }
            catch (Exception)
            {
                throw; 
            }
        }

        /// <summary>
        /// Validates the new password before any request is made. It then sends a passwordProfile
        /// that sets the password without forcing a change at the next sign-in. Replacing the
        /// shared dictionary drops any edits queued by SetPropertyValue that were not yet saved.
        /// </summary>
        internal void ResetPassword(VGIPrincipalInformation principalInformation, string newPassword)
        {
            try
            {
                VGArgumentValidation.CheckForEmptyString(newPassword, "newPassword");

                var passwordProfile = new
                {
                    forceChangePasswordNextSignIn = false,
                    password = newPassword
                };

                this._propertyValues = new Dictionary<string, object>();
                _propertyValues.Add("passwordProfile", passwordProfile);

                this._entraConnection.UpdateUser(principalInformation, _propertyValues);
            }
            catch (Exception)
            {
                throw; 
            }
        }

        /// <summary>
        /// Enables or disables the account with a single accountEnabled update sent at once,
        /// replacing the queued edits the same way ResetPassword does.
        /// </summary>
        internal void ChangeAccountStatus(VGIPrincipalInformation principalInformation, bool isEnabled)
        {
            try
            {
                _propertyValues = new Dictionary<string, object>();
                _propertyValues.Add("accountEnabled", isEnabled);
                this._entraConnection.UpdateUser(principalInformation, _propertyValues);
            }
            catch (Exception)
            {
                throw; 
            }
        }

        internal void DeleteUser(VGIPrincipalInformation principalInformation)
        {
            try
            {
                // The principal name is the only identifier passed to the connection for the
                // deletion.
                this._entraConnection.DeleteUser(principalInformation.Name);
            }
            catch (Exception)
            {
                throw; 
            }
        }

        internal void LoadClientCredential(VGEntraInformation entraInfo)
        {
            try
            {
                _entraConnection.LoadClientCredential(entraInfo);
            }
            catch (Exception)
            {
                throw; 
            }
        }

        internal bool IsDomainNameExists(string domainName)
        {
            try
            {
                // An empty domain name is rejected before the connection is asked whether the name
                // exists.
                Talmerex.VisualGuard.Security.Common.VGArgumentValidation.CheckForEmptyString(domainName, "domainName");
                bool isExists = _entraConnection.IsDomainNameExists(domainName);

                return isExists;
            }
            catch (Exception)
            {
                throw; 
            }
        }

        internal VGEntraUserEntity GetUserByEmailAddress(string emailAddress)
        {
            try
            {
                var user = _entraConnection.GetUserByEmailAddress(emailAddress);

                return user;
            }
            catch (Exception)
            {
                throw; 
            }
        }

        /// <summary>
        /// Trims each input into the new user. Blank first or last names fall back to the trimmed
        /// login name. The display name joins the untrimmed-null first and last names: first "Ann"
        /// with no last name gives "Ann " and then "Ann", while two blank names give a whitespace
        /// string that is replaced by the UPN. MailNickname keeps loginName untrimmed. Null is
        /// returned when creation yields no user or a user without a SID.
        /// </summary>
        internal VGEntraUserEntity CreateUser(string userName, string loginName, string password, string firstname, string lastname, string email)
        {
            try
            {
                VGEntraUserEntity entityToCreate = new VGEntraUserEntity();
                entityToCreate.UserPrincipalName = userName.Trim();
                entityToCreate.FirstName = string.IsNullOrWhiteSpace(firstname) ? loginName?.Trim() : firstname.Trim();
                entityToCreate.LastName = string.IsNullOrWhiteSpace(lastname) ? loginName?.Trim() : lastname.Trim();
                entityToCreate.Mail = email?.Trim();
                if (entityToCreate.PasswordProfile == null)
                {
                    entityToCreate.PasswordProfile = new VGEntraPasswordProfile();
                }
                entityToCreate.PasswordProfile.Password = password?.Trim();
                entityToCreate.PasswordProfile.ForceChangePasswordNextSignIn = false;
                entityToCreate.MemberOf = null;

                string displayName = (firstname?.Trim() + " " + lastname?.Trim());

                if (string.IsNullOrWhiteSpace(displayName))
                {
                    displayName = entityToCreate.UserPrincipalName;
                }

                entityToCreate.Name = displayName.Trim();
                entityToCreate.MailNickname = loginName;
                entityToCreate.AccountEnabled = true;

                var user = _entraConnection.CreateUser(entityToCreate);
                if (user == null || string.IsNullOrEmpty(user.Sid))
                    return null;

                return user;
            }
            catch (Exception)
            {
                throw; 
            }
        }
        /// <summary>
        /// An address counts as a duplicate only when it belongs to a user whose UPN differs,
        /// ignoring case, from the principal's name. The principal's own address and an unused
        /// address both return false.
        /// </summary>
        public bool IsDuplicateEmailAddress(VGIPrincipalInformation principal, string emailAddress)
        {
            var users = _entraConnection.GetUserByEmailAddress(emailAddress);
            if (users != null)
            {
                if (!users.UserPrincipalName.Equals(principal.Name, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return false;
        }

        internal VGEntraUserEntity GetUserById(Guid id, bool loadGroups = false)
        {
            try
            {
                // loadGroups is forwarded unchanged to the connection's lookup.
                var user = _entraConnection.GetUserById(id, loadGroups);
                return user;
            }
            catch (Exception)
            {
                throw; 
            }
        }
    }
}
