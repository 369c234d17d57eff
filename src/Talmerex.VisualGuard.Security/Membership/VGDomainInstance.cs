/*
 * Creates, reads, updates and deletes domain records through the runtime's CraftSystem, and
 * queries Active Directory domains, users, groups and entries. The public CreateDomain overloads
 * all narrow down to one private CreateDomain. That method validates the arguments via
 * ValidateControls and fills a VGDomainInformation for either an Active Directory or an Entra ID
 * domain. It then hands the information to the CraftSystem and wraps the stored result in a
 * VGDomain that points back to this instance. The other methods follow the same shape: check
 * arguments, pass finder parameters to the CraftSystem, then wrap or cast what comes back. The
 * only shared state is the runtime given to the constructor; domain lookups by name or id try its
 * Cache before querying.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.Entra;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Each VGDomain this class returns is built with a reference back to this instance.
    /// </summary>
    public sealed class VGDomainInstance : VGIMembershipInstance
    {
        /// <summary>
        /// @include file="../../xmldoc/VGDomainInstance.xml" path="doc/docRuntime/*"
        /// </summary>
        public VGSecurityRuntime Runtime
        {
            get { return __runtime; }
        }

        /// <summary>
        /// Set once by the constructor and read by every method, either directly or through
        /// Runtime.
        /// </summary>
        private VGSecurityRuntime __runtime;
        /// <summary>
        /// The runtime is stored without a null check, so a null runtime only fails later, when a
        /// method reaches CraftSystem or Cache.
        /// </summary>
        internal VGDomainInstance(VGSecurityRuntime runtime)
        {
            __runtime = runtime;
        }

        //------------- CreateDomain Code --------

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/CreateDomain/*[not(self::example)]" />
        public VGDomain CreateDomain(string domainName, string domainUserName, string domainPassword)
        {
            // Passes an empty controller list, which the next overload forwards along with an
            // empty Active Directory server list.
            return CreateDomain(domainName, domainUserName, domainPassword, new List<string>());
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/CreateDomain1/*[not(self::example)]" />
        public VGDomain CreateDomain(string domainName, string domainUserName, string domainPassword, List<string> domainControllerServers = null)
        {
            // domainControllerServers may be null here; the private CreateDomain later swaps a
            // null list for an empty one.
            return CreateDomain(domainName, domainUserName, domainPassword, domainControllerServers, new List<string>());
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/CreateDomain2/*[not(self::example)]" />
        public VGDomain CreateDomain(string domainName, string domainUserName, string domainPassword, List<string> domainControllerServers, List<string> activeDirectoryServers)
        {
            // The password is only checked for null here; an empty password is rejected afterwards
            // by ValidateControls, which requires a non-empty user name and password for Active
            // Directory.
            VGArgumentValidation.CheckForEmptyString(domainName, "domainName");
            VGArgumentValidation.CheckForEmptyString(domainUserName, "domainUserName");
            VGArgumentValidation.CheckForNullReference(domainPassword, "domainPassword");
            return CreatActiveDirectoryDomain(domainName, domainUserName, domainPassword, domainControllerServers, activeDirectoryServers);
        }

		/// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/CreateDomain3/*[not(self::example)]" />
		public VGDomain CreateDomain(string domainName, string domainUserName, string domainPassword, string clientId, string tenantId)
		{
			// Five strings select Entra ID with user credentials, and no client secret is passed.
			return CreateEntraIdDomain(domainName, domainUserName, domainPassword, clientId, tenantId, null, VGEntraIDAuthenticationType.UserCredentials);
		}

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/CreateDomain3/*[not(self::example)]" />
        public VGDomain CreateDomain(string domainName, string clientId, string tenantId, string clientSecret)
        {
            // Four strings select Entra ID with a client secret; user name and password are null
            // because this mode does not read them.
            return CreateEntraIdDomain(domainName, null, null, clientId, tenantId, clientSecret, VGEntraIDAuthenticationType.ClientSecret);
        }

        /// <summary>
        /// Checks the name and client id, then routes to the private CreateDomain with the EntraID
        /// type. For ClientSecret the secret is passed on; for UserCredentials it is replaced by
        /// null.
        /// </summary>
        private VGDomain CreateEntraIdDomain(string domainName, string domainUserName, string domainPassword, string clientId, string tenantId, string clientSecret, VGEntraIDAuthenticationType entraIdAuthenticationType)
        {
            VGArgumentValidation.CheckForEmptyString(domainName, "domainName");
            VGArgumentValidation.CheckForEmptyString(clientId, "clientId");
            switch (entraIdAuthenticationType)
            {
                case VGEntraIDAuthenticationType.ClientSecret:
                    return CreateDomain(domainName, domainUserName, domainPassword, null, null, clientId, tenantId, clientSecret, VGDomainType.EntraID, VGEntraIDAuthenticationType.ClientSecret);
                case VGEntraIDAuthenticationType.UserCredentials:
                    return CreateDomain(domainName, domainUserName, domainPassword, null, null, clientId, tenantId, null, VGDomainType.EntraID, VGEntraIDAuthenticationType.UserCredentials);
                // None does not throw here: it falls through to a verbose trace and a null result.
                case VGEntraIDAuthenticationType.None:
                    break;
            }
            VGTrace.WriteVerbose("VGEntraIDAuthenticationType is set to None");
            return null;
        }


        /// <summary>
        /// Fixes the type to ActiveDirectory and nulls the three Entra fields, leaving the
        /// authentication type at its None default, which ValidateControls ignores for this type.
        /// </summary>
        private VGDomain CreatActiveDirectoryDomain(string domainName, string domainUserName, string domainPassword, List<string> domainControllerServers, List<string> activeDirectoryServers)
        {
            return CreateDomain(domainName, domainUserName, domainPassword, domainControllerServers, activeDirectoryServers, null, null, null, VGDomainType.ActiveDirectory);
        }

        /// <summary>
        /// This is where a domain is actually built and stored. Validation runs before anything is
        /// built, so an invalid argument throws without reaching the CraftSystem.
        /// </summary>
        private VGDomain CreateDomain(string domainName, string domainUserName, string domainPassword, List<string> domainControllerServers, List<string> activeDirectoryServers, string clientId, string tenantId, string clientSecret, VGDomainType domainType, VGEntraIDAuthenticationType entraAuthenticationType = VGEntraIDAuthenticationType.None)
        {
            ValidateControls(domainName, domainUserName, domainPassword, clientId, tenantId, clientSecret, domainType, entraAuthenticationType);
            // Starts with Guid.Empty; the object wrapped at the end is the one returned by the
            // CraftSystem, not this one.
            VGDomainInformation domainInformation = new VGDomainInformation(Guid.Empty, domainName, domainType);
            switch (domainType)
            {
                case VGDomainType.ActiveDirectory:
                    // List.AddRange throws on a null collection, so null server lists are replaced
                    // with empty ones before the AddRange calls below.
                    if (domainControllerServers == null)
                    {
                        domainControllerServers = new List<string>();
                    }
                    if (activeDirectoryServers == null)
                    {
                        activeDirectoryServers = new List<string>();
                    }

                    // Trim removes leading and trailing spaces, so " admin " is stored as "admin";
                    // the password is trimmed the same way.
                    domainInformation.UserName = domainUserName.Trim();
                    domainInformation.Password = domainPassword.Trim();
                    domainInformation.Servers.AddRange(domainControllerServers);
                    domainInformation.ActiveDirectoryServers.AddRange(activeDirectoryServers);
                    break;
                // The casts below assume DomainTypeInformation holds a VGEntraInformation for an
                // EntraID domain; any other object makes them throw InvalidCastException.
                case VGDomainType.EntraID:
                    // Entra domains keep no credentials in the top-level fields; they go into the
                    // Entra-specific information instead.
                    domainInformation.UserName= String.Empty;
                    domainInformation.Password= string.Empty;

                    ((VGEntraInformation)domainInformation.DomainTypeInformation).ClientId = clientId.Trim();
                    ((VGEntraInformation)domainInformation.DomainTypeInformation).TenantId = tenantId.Trim();
                    ((VGEntraInformation)domainInformation.DomainTypeInformation).AuthenticationType = entraAuthenticationType;
                    // Only UserCredentials reads domainUserName and domainPassword; in
                    // ClientSecret mode both are null, and calling Trim on them would throw
                    // NullReferenceException.
                    if (entraAuthenticationType == VGEntraIDAuthenticationType.UserCredentials) 
                    {
                        ((VGEntraInformation)domainInformation.DomainTypeInformation).UserCredentials.Username = domainUserName.Trim();
                        ((VGEntraInformation)domainInformation.DomainTypeInformation).UserCredentials.Password = domainPassword.Trim();
                    }
                    // The secret is added as a client credential exactly as given, without the
                    // trimming applied to the client and tenant ids.
                    if (entraAuthenticationType == VGEntraIDAuthenticationType.ClientSecret)
                    {
                        ((VGEntraInformation)domainInformation.DomainTypeInformation).AddClientCredential(clientSecret);
                    }

                    break;
                // ValidateControls checks only the name for types other than ActiveDirectory and
                // EntraID, so this throw is where such types stop.
                default:
                    throw new VGInvalidOperationException("Invalid Domain Type");
            }
            // The CraftSystem stores the information, and its return value, not domainInformation,
            // backs the new VGDomain.
            VGDomainInformation createdDomain = __runtime.CraftSystem.CreateDomain(domainInformation);
            return new VGDomain(createdDomain, this);
        }

        /// <summary>
        /// Checks only what the chosen type and authentication mode actually read. For example,
        /// EntraID with ClientSecret requires the name, client id, tenant id and secret, but
        /// ignores user name and password.
        /// </summary>
        private void ValidateControls(string domainName, string domainUserName, string domainPassword, string clientId, string tenantId, string clientSecret, VGDomainType domainType, VGEntraIDAuthenticationType entraAuthenticationType)
        {
            VGArgumentValidation.CheckForEmptyString(domainName, "domainName");
            if (domainType == VGDomainType.ActiveDirectory)
            {
                VGArgumentValidation.CheckForEmptyString(domainUserName, "domainUserName");
                VGArgumentValidation.CheckForEmptyString(domainPassword, "domainPassword");
               
            }
            else if (domainType == VGDomainType.EntraID)
            {
                VGArgumentValidation.CheckForEmptyString(clientId, "clientId");
                VGArgumentValidation.CheckForEmptyString(tenantId, "tenantId");

                // An EntraID domain needs a mode; None throws here rather than returning null as
                // CreateEntraIdDomain does.
                if (entraAuthenticationType == VGEntraIDAuthenticationType.None)
                {
                    throw new VGInvalidOperationException("Invalid Entra Authentication Type selected");
                }
                if (entraAuthenticationType == VGEntraIDAuthenticationType.UserCredentials)
                {
                    VGArgumentValidation.CheckForEmptyString(domainUserName, "domainUserName");
                    VGArgumentValidation.CheckForEmptyString(domainPassword, "domainPassword");

                }
                if (entraAuthenticationType == VGEntraIDAuthenticationType.ClientSecret)
                {
                    VGArgumentValidation.CheckForEmptyString(clientSecret, "clientSecret");
                }

            }
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/UpdateDomain/*[not(self::example)]" />
        public void UpdateDomain(VGDomain domain)
        {
            // Saves the pending DomainBeforeSaving state first and only then applies it to the
            // domain object, so if the save throws, domain.Update is not called.
            VGArgumentValidation.CheckForNullReference(domain, "domain");
            this.Runtime.CraftSystem.UpdateDomain(domain.DomainBeforeSaving);
            domain.Update(domain.DomainBeforeSaving);
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/GetDomain/*[not(self::example)]" />
        public VGDomain GetDomain(Guid id)
        {
            // The result is wrapped as returned, with no null check here.
            VGDomainInformation domainInformation = __runtime.CraftSystem.GetDomain(id);
            return new VGDomain(domainInformation, this);
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/GetAllDomains/*[not(self::example)]" />
        public List<VGDomain> GetAllDomains()
        {
            List<VGDomain> domainsList = new List<VGDomain>();
            // Page 0 with size Int32.MaxValue asks for every domain in a single page.
            List<VGDomainInformation> domainsInformationList = this.Runtime.CraftSystem.GetAllDomains(0, Int32.MaxValue);
            foreach (VGDomainInformation domainInformation in domainsInformationList)
            {
                domainsList.Add(new VGDomain(domainInformation, this));
            }
            return domainsList;
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/GetRecentDomains/*[not(self::example)]" />
        public List<VGDomain> GetRecentDomains()
        {
            List<VGDomain> domainsList = new List<VGDomain>();
            // Same single-page request as GetAllDomains, against the recent-domains query.
            List<VGDomainInformation> domainsInformationList = this.Runtime.CraftSystem.GetRecentDomains(0, Int32.MaxValue);
            foreach (VGDomainInformation domainInformation in domainsInformationList)
            {
                domainsList.Add(new VGDomain(domainInformation, this));
            }
            return domainsList;
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/DeleteDomain/*[not(self::example)]" />
        public void DeleteDomain(VGDomain domain)
        {
            VGArgumentValidation.CheckForNullReference(domain, "domain");
            // Deletes by DomainOrigin, the state the domain was loaded with, not by the unsaved
            // DomainBeforeSaving edits.
            this.Runtime.CraftSystem.DeleteDomain(domain.DomainOrigin);
        }

        #region ActiveDirectory methods

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/GetCurrentForest/*[not(self::example)]" />
        [Obsolete("This method is replaced by GetAllActiveDirectoryDomains()")]
        public VGActiveDirectoryForest GetCurrentForest()
        {
            // Marked obsolete in favour of GetAllActiveDirectoryDomains, but still delegates to
            // the CraftSystem.
            return this.Runtime.CraftSystem.GetCurrentForest();
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/GetAllActiveDirectoryDomains/*[not(self::example)]" />
        public List<VGActiveDirectoryDomain> GetAllActiveDirectoryDomains()
        {
            // Uses the Default finder mode; GetAllDefinedActiveDirectoryDomains differs only by
            // using the Defined mode.
            VGCraftFinderParams<VGActiveDirectoryDomainFinder> finder = new VGCraftFinderParams<VGActiveDirectoryDomainFinder>(VGActiveDirectoryDomainFinder.Default);
            return this.Runtime.CraftSystem.FindActiveDirectoryDomains(finder);
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/GetAllDefinedActiveDirectoryDomains/*[not(self::example)]" />
        public List<VGActiveDirectoryDomain> GetAllDefinedActiveDirectoryDomains()
        {
            VGCraftFinderParams<VGActiveDirectoryDomainFinder> finder = new VGCraftFinderParams<VGActiveDirectoryDomainFinder>(VGActiveDirectoryDomainFinder.Defined);
            return this.Runtime.CraftSystem.FindActiveDirectoryDomains(finder);
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/GetActiveDomainByName/*[not(self::example)]" />
        public VGActiveDirectoryDomain GetActiveDomainByName(string name)
        {
            // Searches the cache first with a case-insensitive invariant match, so "CORP" finds
            // "corp". A miss falls back to the full domain query, and null is returned if neither
            // finds a match.
            VGActiveDirectoryDomain domain = this.Runtime.Cache.ActiveDomain.GetAll().Find(X => X.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
            if (domain == null)
            {
                domain = this.GetAllActiveDirectoryDomains().Find(X => X.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
            }
            return domain;
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/GetActiveDomainById/*[not(self::example)]" />
        public VGActiveDirectoryDomain GetActiveDomainById(Guid id)
        {
            // Same cache-then-query lookup as by name, matched on DomainId instead.
            VGActiveDirectoryDomain domain = this.Runtime.Cache.ActiveDomain.GetAll().Find(X => (X.DomainId == id));

            if (domain == null)
            {
                domain = this.GetAllActiveDirectoryDomains().Find(X => (X.DomainId == id));
            }
            return domain;
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/GetAllActiveDirectoryUsers/*[not(self::example)]" />
        public List<VGActiveDirectoryUser> GetAllActiveDirectoryUsers(VGIActiveDirectoryLocation location)
        {
            VGArgumentValidation.CheckForNullReference(location, "location");
            // Default entry finder, narrowed by location and by a user-only filter.
            VGCraftFinderParams<VGActiveDirectoryEntryFinder> finder = new VGCraftFinderParams<VGActiveDirectoryEntryFinder>(VGActiveDirectoryEntryFinder.Default);
            finder.Set(VGCraftFinderSubParams.GetActiveDirectoryILocation(location));
            finder.Set(VGCraftFinderSubParams.GetActiveDirectoryFilter(VGActiveDirectorySearch.SearchFilter.Search_User));
            VGCraftList<VGActiveDirectoryEntity> entriesList = this.Runtime.CraftSystem.FindActiveDirectoryEntries(finder);
            // Each entry is cast directly, so any entry that is not a VGActiveDirectoryUser would
            // raise InvalidCastException; the user filter is what keeps the list to users.
            List<VGActiveDirectoryUser> usersList = entriesList.ConvertAll(entry => (VGActiveDirectoryUser)entry);
            return usersList;
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/GetActiveDirectoryAccount/*[not(self::example)]" />
        public VGIActiveDirectoryAccount GetActiveDirectoryAccount(VGIActiveDirectoryLocation location, string ldapPath)
        {
            VGArgumentValidation.CheckForNullReference(location, "location");
            VGArgumentValidation.CheckForEmptyString(ldapPath, "ldapPath");
            // Uses GetSingleEntity mode with the LDAP path as a plain string parameter; only the
            // first returned entry is used.
            VGCraftFinderParams<VGActiveDirectoryEntryFinder> finder = new VGCraftFinderParams<VGActiveDirectoryEntryFinder>(VGActiveDirectoryEntryFinder.GetSingleEntity);
            finder.Set(VGCraftFinderSubParams.GetActiveDirectoryILocation(location));
            finder.Set(VGCraftFinderSubParams.GetString(ldapPath));
            VGCraftList<VGActiveDirectoryEntity> entries = this.Runtime.CraftSystem.FindActiveDirectoryEntries(finder);
            VGActiveDirectoryEntity entry = entries.FirstOrDefault();
            VGIActiveDirectoryAccount entity = null;
            // Users and groups are the two entry kinds returned as accounts; any other entry, or
            // no entry at all, gives null.
            if (entry is VGActiveDirectoryUser)
            {
                entity = entry as VGActiveDirectoryUser;
            }
            else if (entry is VGActiveDirectoryGroup)
            {
                entity = entry as VGActiveDirectoryGroup;
            }
            return entity;
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/GetAllActiveDirectoryGroups/*[not(self::example)]" />
        public List<VGActiveDirectoryGroup> GetAllActiveDirectoryGroups(VGIActiveDirectoryLocation location)
        {
            VGArgumentValidation.CheckForNullReference(location, "location");
            VGCraftFinderParams<VGActiveDirectoryEntryFinder> finder = new VGCraftFinderParams<VGActiveDirectoryEntryFinder>(VGActiveDirectoryEntryFinder.Default);
            finder.Set(VGCraftFinderSubParams.GetActiveDirectoryILocation(location));
            finder.Set(VGCraftFinderSubParams.GetActiveDirectoryFilter(VGActiveDirectorySearch.SearchFilter.Search_Group));
            VGCraftList<VGActiveDirectoryEntity> entriesList = this.Runtime.CraftSystem.FindActiveDirectoryEntries(finder);
            // Direct cast as in GetAllActiveDirectoryUsers, relying on the group filter.
            List<VGActiveDirectoryGroup> groupsList = entriesList.ConvertAll(entry => (VGActiveDirectoryGroup)entry);
            return groupsList;
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/FindActiveDirectoryEntries/*[not(self::example)]" />
        public List<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGIActiveDirectoryLocation location, VGActiveDirectorySearch.SearchFilter filter, string searchName)
        {
            int totalRecords;
            // Page 0 of size Int32.MaxValue fetches every match, and the total count is discarded.
            return FindActiveDirectoryEntries(location, filter, searchName, 0, Int32.MaxValue, out totalRecords);
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/FindActiveDirectoryEntries1/*[not(self::example)]" />
        public List<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGIActiveDirectoryLocation location, VGActiveDirectorySearch.SearchFilter filter, string searchName, int pageIndex, int pageSize, out int totalRecords)
        {
            // Defaults to sorting by last modification date, newest first.
            return FindActiveDirectoryEntries(location, filter, searchName, pageIndex, pageSize, VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out totalRecords);
        }

        /// <include file="../../xmldoc/VGDomainInstance.xml" path="doc/FindActiveDirectoryEntries2/*[not(self::example)]" />
        public List<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGIActiveDirectoryLocation location, VGActiveDirectorySearch.SearchFilter filter, string searchName, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            VGArgumentValidation.CheckForNullReference(location, "location");
            // pageIndex is zero-based and may be 0, while pageSize must be at least 1.
            if (pageIndex < 0)
            {
                throw new ArgumentException(SR.ExceptionBadPageIndex, "pageIndex");
            }
            if (pageSize < 1)
            {
                throw new ArgumentException(SR.ExceptionBadPageSize, "pageSize");
            }
            // pageIndex * pageSize + (pageSize - 1) is the greatest integer index in the requested page.  If this is greater
            // than int.MaxValue, pageIndex and pageSize together are invalid.
            if ((Math.BigMul(pageIndex, pageSize) + pageSize - 1) > int.MaxValue)
            {
                // For example, pageIndex 1 with pageSize Int32.MaxValue gives 2147483647 +
                // 2147483646 = 4294967293, which is over the limit and throws. pageIndex 0 with
                // the same size gives 2147483646 and passes. BigMul returns a long, so the product
                // cannot overflow before the comparison.
                throw new ArgumentException(SR.ExceptionBadPageSizePageIndex, "pageIndex and pageSize");
            }

            VGCraftFinderParams<VGActiveDirectoryEntryFinder> finder = new VGCraftFinderParams<VGActiveDirectoryEntryFinder>(VGActiveDirectoryEntryFinder.Default);
            finder.Set(VGCraftFinderSubParams.GetActiveDirectoryILocation(location));
            finder.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finder.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            finder.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            finder.Set(VGCraftFinderSubParams.GetSortBy(sortBy));
            // A null search name is sent as an empty string, so the finder always receives a
            // string.
            if (searchName == null)
            {
                searchName = string.Empty;
            }
            finder.Set(VGCraftFinderSubParams.GetActiveDirectoryFilter(filter));
            finder.Set(VGCraftFinderSubParams.GetEntityName(searchName));

            VGCraftList<VGActiveDirectoryEntity> entriesList = this.Runtime.CraftSystem.FindActiveDirectoryEntries(finder);
            // totalRecords is read from the returned craft list, and that same list is returned as
            // the page.
            totalRecords = entriesList.TotalRecords;
            return entriesList;
        }

        #endregion
    }
}
