/*
 * Serves one configured Active Directory domain: it binds to the directory, lists and searches
 * users and groups, loads the domain tree, and authenticates a user into a Windows-style identity
 * that carries group SIDs. Each operation starts from the stored domain record and the craft
 * controller, whose cache holds connection parameters, domain records, modules and server time.
 * Binding goes through GetEntryDomain, which tries a connection object first and then two
 * DirectoryContext lookups before it throws. Searches either run an LDAP query built by
 * GetSearchFilterString and paged on the client, or, for WinNT paths, enumerate children and
 * filter and sort them in memory.
 */
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.Domain.Services;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Globalization;
using System.Linq;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    /// <summary>
    /// Handler the active directory (service, connection)
    /// </summary>
    internal class VGActiveDirectoryController : VGIDomainController
    {
        /// <summary>
        /// Source name passed to the verbose trace calls in this class.
        /// </summary>
        private string ClassName
        {
            get
            {
                return "VGActiveDirectoryController";
            }
        }
        #region Members
        /// <summary>
        /// Craft controller whose Cache (domains, modules, connection parameters, server time) and
        /// Connection this class reads and writes.
        /// </summary>
        internal VGCraftController _controller = null;
        /// <summary>
        /// Domain record this controller serves. Its Id keys the connection-parameter cache and
        /// tags search results. Its Name, UserName and Password are used for the fallback binds in
        /// GetEntryDomain and for the group binds in Authenticate.
        /// </summary>
        private VGDomainInformation _vgDomain = null;
        #endregion

        #region constructors
        /// <summary>
        /// Stores both references as given without validating them, so a null domain fails later,
        /// at the first member that reads it.
        /// </summary>
        internal VGActiveDirectoryController(VGCraftController controller, VGDomainInformation vgDomain)
        {
            _controller = controller;
            _vgDomain = vgDomain;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Runs an LDAP search against this controller's domain and returns one page of users and
        /// groups. resultTotal is set to the full number of matches, not to the page size. The
        /// filter text comes from GetSearchFilterString, which throws for a filter that has neither
        /// the user flag nor the group flag.
        /// </summary>
        public List<VGActiveDirectoryEntity> SearchActiveDirectoryEntries(int pageIndex, int pageSize, VGActiveDirectorySearch.SearchFilter selectedSearchFilter, string textToSearch, out int resultTotal)
        {
            List<VGActiveDirectoryEntity> list = new List<VGActiveDirectoryEntity>();
            DirectoryEntry EntryDomain = null;
            // Binds to the domain root through GetEntryDomain, which throws if every bind attempt
            // fails; the search runs under this entry.
            VGActiveDirectoryDomain adDomain = GetActiveDirectoryDomain(out EntryDomain);

            using (DirectorySearcher activeDirectorySearcher = new DirectorySearcher(EntryDomain))
            {

            string strField = GetSearchFilterString(selectedSearchFilter, textToSearch);

            resultTotal = 0;

            if (!string.IsNullOrEmpty(strField))
            {
                activeDirectorySearcher.Filter = strField;
                // Only these attributes are requested for each hit before it is rebound below as a
                // full DirectoryEntry.
                activeDirectorySearcher.PropertiesToLoad.Add("sAMAccountName");
                activeDirectorySearcher.PropertiesToLoad.Add("name");
                activeDirectorySearcher.PropertiesToLoad.Add("memberOf");
                activeDirectorySearcher.PropertiesToLoad.Add("mail");
                activeDirectorySearcher.PropertiesToLoad.Add("displayName");
                activeDirectorySearcher.PropertiesToLoad.Add("cn");
                activeDirectorySearcher.PropertiesToLoad.Add("mobile");
                // A nonzero PageSize makes the searcher use paged retrieval, so FindAll returns
                // every match in pages of 1000 instead of stopping at the server's size limit.
                activeDirectorySearcher.PageSize = 1000;

                // The collection holds unmanaged search handles and is disposed by the using
                // block.
                using (SearchResultCollection results = activeDirectorySearcher.FindAll())
                {
                // Count walks the whole result set, so the total reflects every match before
                // paging.
                resultTotal = results.Count;

                int i = 0;
                // Paging is done on the client with a 1-based counter. For example, pageIndex 2
                // and pageSize 10 give pageMin 21 and pageMax 30, so results 1 to 20 are skipped
                // and the loop stops at result 31.
                long pageMin = pageIndex * pageSize + 1;
                long pageMax = (pageIndex + 1) * pageSize;

                foreach (SearchResult sr in results)
                {
                    i = i + 1;
                    if (i < pageMin)
                        continue;
                    if (pageMax < i)
                        break;

                    // Rebinds each hit as a full entry so the user and group wrappers can read its
                    // schema class and properties; EntryDomain is reused as the loop variable.
                    EntryDomain = sr.GetDirectoryEntry();

                    // Only entries whose schema class is user or group are returned. Any other
                    // class is skipped, but it still counts in resultTotal and in the paging
                    // counter.
                    if (EntryDomain.SchemaClassName.ToUpper(CultureInfo.InvariantCulture).Equals("USER"))
                    {
                        // Results are stamped with this controller's domain id and name.
                        VGActiveDirectoryUser userDetail = GetADUserDetail(EntryDomain, false, _vgDomain.Id, _vgDomain.Name);
                        if (userDetail != null)
                            list.Add(userDetail);
                    }
                    else if (EntryDomain.SchemaClassName.ToUpper(CultureInfo.InvariantCulture).Equals("GROUP"))
                    {
                        VGActiveDirectoryGroup userDetail = GetADGroupDetail(EntryDomain, false, _vgDomain.Id, _vgDomain.Name);
                        if (userDetail != null)
                            list.Add(userDetail);
                    }
                }
                }
            }
            }
            return list;
        }

        /// <summary>
        /// Binds to the domain root through GetEntryDomain with no location and wraps the entry.
        /// The raw entry is also handed back through the out parameter for callers that need to
        /// search or walk it.
        /// </summary>
        internal VGActiveDirectoryDomain GetActiveDirectoryDomain(out DirectoryEntry directoryEntry)
        {
            directoryEntry = GetEntryDomain();
            return new VGActiveDirectoryDomain(directoryEntry, _vgDomain.Id);
        }

        /// <summary>
        /// Builds the domain tree root: it binds to the domain, fills its Children, and copies the
        /// domain type and name from the stored record. Children are loaded through
        /// VGActiveDirectoryContext first; if that throws, the method falls back to listing the
        /// direct children of the root entry.
        /// </summary>
        public VGActiveDirectoryDomain GetDirectoryDomain()
        {
            DirectoryEntry directoryEntry = null;

            VGActiveDirectoryDomain adDomain = GetActiveDirectoryDomain(out directoryEntry);
            if (adDomain == null)
            {
                throw new VGInvalidOperationException("Could not find VGActiveDirectoryDomain in GetDirectoryDomain");
            }
            try
            {
                if (directoryEntry != null)
                {
                    try
                    {
                        // Clears children before reloading so that a repeated call does not append
                        // to an earlier list.
                        if (0 < adDomain.Children.Count)
                            adDomain.Children.Clear();

                        // Prevent from loading children an exception is throw if the domain is a winnt
                        VGActiveDirectoryLocation objChild = new VGActiveDirectoryLocation(directoryEntry, adDomain.DomainId);
                        VGActiveDirectoryContext vgActiveDirectoryContext = new VGActiveDirectoryContext();
                        // Loads the children of the domain into adDomain; any exception here sends
                        // control to the fallback below instead of failing the call.
                        vgActiveDirectoryContext.LoadChildren(directoryEntry, adDomain);
                    }
                    catch (Exception e)
                    {
                        // Fallback: each direct child of the root becomes a location, and no
                        // deeper levels are loaded.
                        VGTrace.TraceException(e);
                        foreach (DirectoryEntry entry in directoryEntry.Children)
                        {
                            VGActiveDirectoryLocation objChild = new VGActiveDirectoryLocation(entry, adDomain.DomainId);
                            adDomain.Children.Add(objChild);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Copied after loading, so the returned object carries the type and name of the stored
            // record whichever loading path ran.
            adDomain.DomainType = _vgDomain.DomainType;
            adDomain.VGDomainName = _vgDomain.Name;
            return adDomain;
        }

        /// <summary>
        /// Main finder used by the craft layer. It reads optional paging, location, filter, text
        /// and sort parameters, falling back to defaults, and picks the directory entry to search.
        /// It then either searches (Default) or binds a single entry by path (GetSingleEntity). The
        /// list returned is a VGCraftList whose TotalRecords is set only when resultTotal is
        /// nonzero.
        /// </summary>
        public List<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param, out int resultTotal)
        {
            //  Setting default params
            int requestedPage = 0;
            // With the defaults (page 0, size int.MaxValue), the LDAP paging below keeps results 1
            // through int.MaxValue, that is, every result.
            int requestedPageSize = int.MaxValue;
            VGIActiveDirectoryLocation activeDirectoryLocation = null;
            // Default filter: users and groups whose names start with the text. With empty text,
            // GetTextToSearch turns this into a match-all wildcard.
            VGActiveDirectorySearch.SearchFilter selectedSearchFilter = VGActiveDirectorySearch.SearchFilter.SearchBoth_StartWith;
            string textToSearch = "";
            // New params
            VGSortOrderType requestedSortType = VGSortOrderType.Descending;
            // Default sort key. SortLDAPQuery sets no server sort for it, so LDAP results keep
            // directory order unless UserName or FirstName is requested.
            VGPrincipalSortByColumnType requestedSortBy = VGPrincipalSortByColumnType.LastModificationDate;

            //  Retrieving all params to local variables
            if (param.HasParam(VGCraftFinderParamType.PageIndex))
            {
                requestedPage = param.Get<int>(VGCraftFinderParamType.PageIndex);
            }
            if (param.HasParam(VGCraftFinderParamType.PageSize))
            {
                requestedPageSize = param.Get<int>(VGCraftFinderParamType.PageSize);
            }
            if (param.HasParam(VGCraftFinderParamType.ActiveDirectoryILocation))
            {
                // The location chooses the directory to search; when it is absent, the current
                // forest's root domain is used.
                activeDirectoryLocation = param.Get<VGIActiveDirectoryLocation>(VGCraftFinderParamType.ActiveDirectoryILocation);
            }
            if (param.HasParam(VGCraftFinderParamType.ActiveDirectoryFilter))
            {
                selectedSearchFilter = param.Get<VGActiveDirectorySearch.SearchFilter>(VGCraftFinderParamType.ActiveDirectoryFilter);
            }
            if (param.HasParam(VGCraftFinderParamType.NameEntity))
            {
                textToSearch = param.Get<string>(VGCraftFinderParamType.NameEntity);
            }
            //  Declaring new params use.
            if (param.HasParam(VGCraftFinderParamType.VGSortOrder))
            {
                requestedSortType = param.Get<VGSortOrderType>(VGCraftFinderParamType.VGSortOrder);
            }
            if (param.HasParam(VGCraftFinderParamType.VGSortBy))
            {
                requestedSortBy = param.Get<VGPrincipalSortByColumnType>(VGCraftFinderParamType.VGSortBy);
            }

            #region Selecting the Directory to switch on

            //  This code retrieve the DirectoryEntry corresponding to provided 
            //  VGIActiveDirectoryLocation to let us switch on the requested domain server.

            Guid domainId = Guid.Empty;
            string domainName = string.Empty;
            DirectoryEntry searchDomain = null;

            // Each branch below only sets searchDomain and the domain id and name that are stamped
            // on the results.
            if (activeDirectoryLocation != null)
            {
                // The location's domain id is stamped on results in every branch, including when
                // it is the empty id.
                domainId = activeDirectoryLocation.DomainId;
                if (activeDirectoryLocation.DomainId == Guid.Empty)
                {
                    // An empty domain id means the location path is bound directly with the
                    // current process identity.
                    searchDomain = new DirectoryEntry(activeDirectoryLocation.Path);
                    domainName = activeDirectoryLocation.Name ?? string.Empty;
                }
                else if (activeDirectoryLocation.DomainId == VGCraftActiveDirectoryHelper.LOCAL_FOREST || activeDirectoryLocation.DomainId.ToString().EndsWith("000000000001"))
                {
                    searchDomain = new DirectoryEntry(activeDirectoryLocation.Path);
                    domainName = activeDirectoryLocation.Name ?? string.Empty;
                }
                else if (activeDirectoryLocation.DomainId == VGCraftActiveDirectoryHelper.LOCAL_MACHINE)
                {
                    // Local machine paths are bound directly; domainName stays empty for these
                    // results.
                    searchDomain = new DirectoryEntry(activeDirectoryLocation.Path);
                }
                else
                {
                    try
                    {
                        // For a configured domain, the record is looked up in the cache first. On
                        // a miss it is loaded through the connection and cached under its id for
                        // later calls.
                        var vgDomain = _controller.Cache.Domain.GetEntityById(activeDirectoryLocation.DomainId);
                        if (vgDomain == null)
                        {
                            vgDomain = _controller.Connection.GetDomain(activeDirectoryLocation.DomainId);
                            _controller.Cache.Domain.Set(vgDomain, vgDomain.Id);
                        }
                        domainName = vgDomain.Name;
                        // The entry is bound through GetEntryDomain with this location. Its
                        // fallback binds use this controller's own domain name and credentials,
                        // not those of the record just looked up.
                        searchDomain = GetEntryDomain(activeDirectoryLocation);
                    }
                    catch (Exception ex)
                    {
                        // Failures here are traced and not rethrown; searchDomain then stays null.
                        VGTrace.TraceException(ex);
                    }
                }
            }
            else
            {
                // The forest object is disposed at the end of this block, while the entry taken
                // from its root domain is kept.
                using var forest = Forest.GetCurrentForest();
                var forestRootDomain = forest.RootDomain;
                // Casting to ActiveDirectoryPartition exposes GetDirectoryEntry, which returns an
                // entry bound to the root domain.
                searchDomain = ((ActiveDirectoryPartition)forestRootDomain).GetDirectoryEntry();
            }
            #endregion

            List<VGActiveDirectoryEntity> entities = new List<VGActiveDirectoryEntity>();
            resultTotal = 0;

            #region WinNT (Compatibility Mode) Implementation
            // Default search: WinNT targets are enumerated in memory, and any other path gets an
            // LDAP query.
            if (param.SearchType == VGActiveDirectoryEntryFinder.Default)
            {
                // Paths that use the WinNT provider cannot run LDAP filters, so their children are
                // enumerated and filtered in memory instead.
                if (searchDomain.Path.ToUpper().StartsWith("WINNT"))
                {
                    var listUsers = new List<VGActiveDirectoryUser>();
                    var ListGroups = new List<VGActiveDirectoryGroup>();

                    // Every direct child of the WinNT entry is read, so the cost grows with the
                    // number of accounts on the target.
                    foreach (DirectoryEntry child in searchDomain.Children)
                    {
                        // User children are wrapped with the location's domain id and the name
                        // chosen above.
                        if (child.SchemaClassName.ToUpper() == "USER")
                        {
                            var userDetail = GetADUserDetail(child, false, domainId, domainName);
                            if (userDetail != null)
                                listUsers.Add(userDetail);
                        }
                        else
                        {
                            var oClassIsGroup = true;
                            VGActiveDirectoryGroup userDetail = null;
                            if (userDetail != null)
                                ListGroups.Add(userDetail);
                        }
                    }


                    List<VGActiveDirectoryEntity> lstFilteredEntries = new List<VGActiveDirectoryEntity>();
                    // Mirrors the LDAP wildcard modes in memory, using invariant case-insensitive
                    // comparison. Exact uses Equals; StartWith uses StartsWith, except that the
                    // email must equal the text; Contains lowercases both sides. For example, with
                    // text "jo", SearchUser_StartWith keeps a login "john", while Contains also
                    // keeps a display name "Major".
                    switch (selectedSearchFilter)
                    {
                        case VGActiveDirectorySearch.SearchFilter.SearchUser_Exact:
                            foreach (var user in listUsers)
                            {
                                if (user.LoginName.Equals(textToSearch, StringComparison.InvariantCultureIgnoreCase) ||
                                    user.DisplayName.Equals(textToSearch, StringComparison.InvariantCultureIgnoreCase) ||
                                    user.Username.Equals(textToSearch, StringComparison.InvariantCultureIgnoreCase) ||
                                    user.EmailAddress.Equals(textToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(user);
                                }
                            }
                            break;

                        case VGActiveDirectorySearch.SearchFilter.SearchUser_StartWith:
                            foreach (var user in listUsers)
                            {
                                if (user.LoginName.StartsWith(textToSearch, StringComparison.InvariantCultureIgnoreCase) ||
                                    user.DisplayName.StartsWith(textToSearch, StringComparison.InvariantCultureIgnoreCase) ||
                                    user.Username.StartsWith(textToSearch, StringComparison.InvariantCultureIgnoreCase) ||
                                    user.EmailAddress.Equals(textToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(user);
                                }
                            }
                            break;

                        case VGActiveDirectorySearch.SearchFilter.SearchUser_Contains:
                            foreach (var user in listUsers)
                            {
                                if (user.LoginName.ToLowerInvariant().Contains(textToSearch.ToLowerInvariant()) ||
                                    user.DisplayName.ToLowerInvariant().Contains(textToSearch.ToLowerInvariant()) ||
                                    user.Username.ToLowerInvariant().Contains(textToSearch.ToLowerInvariant()) ||
                                    user.EmailAddress.ToLowerInvariant().Contains(textToSearch.ToLowerInvariant()))
                                {
                                    lstFilteredEntries.Add(user);
                                }
                            }
                            break;

                        case VGActiveDirectorySearch.SearchFilter.SearchGroup_Exact:
                            foreach (var group in ListGroups)
                            {
                                if (group.Name.Equals(textToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(group);
                                }
                            }
                            break;

                        case VGActiveDirectorySearch.SearchFilter.SearchGroup_StartWith:
                            foreach (var group in ListGroups)
                            {
                                if (group.Name.StartsWith(textToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(group);
                                }
                            }
                            break;

                        case VGActiveDirectorySearch.SearchFilter.SearchGroup_Contains:
                            foreach (var group in ListGroups)
                            {
                                if (group.Name.ToLowerInvariant().Contains(textToSearch.ToLowerInvariant()))
                                {
                                    lstFilteredEntries.Add(group);
                                }
                            }
                            break;

                        case VGActiveDirectorySearch.SearchFilter.SearchBoth_Exact:
                            foreach (var user in listUsers)
                            {
                                if (user.LoginName.Equals(textToSearch, StringComparison.InvariantCultureIgnoreCase) ||
                                    user.DisplayName.Equals(textToSearch, StringComparison.InvariantCultureIgnoreCase) ||
                                    user.Username.Equals(textToSearch, StringComparison.InvariantCultureIgnoreCase) ||
                                    user.EmailAddress.Equals(textToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(user);
                                }
                            }
                            foreach (var group in ListGroups)
                            {
                                if (group.Name.Equals(textToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(group);
                                }
                            }
                            break;

                        case VGActiveDirectorySearch.SearchFilter.SearchBoth_StartWith:
                            foreach (var user in listUsers)
                            {
                                if (user.LoginName.StartsWith(textToSearch, StringComparison.InvariantCultureIgnoreCase) ||
                                    user.DisplayName.StartsWith(textToSearch, StringComparison.InvariantCultureIgnoreCase) ||
                                    user.Username.StartsWith(textToSearch, StringComparison.InvariantCultureIgnoreCase) ||
                                    user.EmailAddress.Equals(textToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(user);
                                }
                            }
                            foreach (var group in ListGroups)
                            {
                                if (group.Name.StartsWith(textToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(group);
                                }
                            }
                            break;

                        case VGActiveDirectorySearch.SearchFilter.SearchBoth_Contains:
                            foreach (var user in listUsers)
                            {
                                if (user.LoginName.ToLowerInvariant().Contains(textToSearch.ToLowerInvariant()) ||
                                    user.DisplayName.ToLowerInvariant().Contains(textToSearch.ToLowerInvariant()) ||
                                    user.Username.ToLowerInvariant().Contains(textToSearch.ToLowerInvariant()) ||
                                    user.EmailAddress.ToLowerInvariant().Contains(textToSearch.ToLowerInvariant()))
                                {
                                    lstFilteredEntries.Add(user);
                                }
                            }
                            foreach (var group in ListGroups)
                            {
                                if (group.Name.ToLowerInvariant().Contains(textToSearch.ToLowerInvariant()))
                                {
                                    lstFilteredEntries.Add(group);
                                }
                            }
                            break;

                        // Any filter value not listed above returns every collected entry
                        // unfiltered.
                        default:
                            listUsers.ForEach(x => lstFilteredEntries.Add(x));
                            ListGroups.ForEach(x => lstFilteredEntries.Add(x));
                            break;
                    }

                    // Sorting runs after filtering; ApplyWinNTSorting explains how non-user
                    // entries are ordered.
                    lstFilteredEntries = ApplyWinNTSorting(lstFilteredEntries, requestedSortBy, requestedSortType);

                    entities = lstFilteredEntries;
                    // Here the total is the filtered count. requestedPage and requestedPageSize
                    // are not applied, so every filtered entry is returned.
                    resultTotal = lstFilteredEntries.Count;
                }
                #endregion
                else
                {
                    #region LDAP Implementation

                    // LDAP path: the same query shape as SearchActiveDirectoryEntries, plus an
                    // optional server-side sort and the caller's domain id and name on each
                    // result.
                    using (DirectorySearcher activeDirectorySearcher = new DirectorySearcher(searchDomain))
                    {
                    // Sort is set before FindAll so the server returns results in that order; the
                    // client paging below then takes its page from the sorted sequence.
                    SortLDAPQuery(activeDirectorySearcher, requestedSortBy, requestedSortType);
                    string searchFilterField = GetSearchFilterString(selectedSearchFilter, textToSearch);
                    if (!string.IsNullOrEmpty(searchFilterField))
                    {
                        activeDirectorySearcher.Filter = searchFilterField;
                        activeDirectorySearcher.PropertiesToLoad.Add("sAMAccountName");
                        activeDirectorySearcher.PropertiesToLoad.Add("name");
                        activeDirectorySearcher.PropertiesToLoad.Add("memberOf");
                        activeDirectorySearcher.PropertiesToLoad.Add("mail");
                        activeDirectorySearcher.PropertiesToLoad.Add("displayName");
                        activeDirectorySearcher.PropertiesToLoad.Add("cn");
                        activeDirectorySearcher.PropertiesToLoad.Add("mobile");
                        activeDirectorySearcher.PageSize = 1000;

                        using (SearchResultCollection results = activeDirectorySearcher.FindAll())
                        {
                        resultTotal = results.Count;

                        int i = 0;
                        // Same 1-based client paging as above; with the defaults (page 0, size
                        // int.MaxValue) this gives pageMin 1 and pageMax int.MaxValue.
                        long pageMin = requestedPage * requestedPageSize + 1;
                        long pageMax = (requestedPage + 1) * requestedPageSize;

                        foreach (SearchResult sr in results)
                        {
                            i = i + 1;
                            if (i < pageMin)
                                continue;
                            if (pageMax < i)
                                break;

                            // searchDomain is reused as the loop variable; the searcher was
                            // already built on the original entry, so the query is unaffected.
                            searchDomain = sr.GetDirectoryEntry();

                            if (searchDomain.SchemaClassName.ToUpper(CultureInfo.InvariantCulture).Equals("USER"))
                            {
                                VGActiveDirectoryUser userDetail = GetADUserDetail(searchDomain, false, domainId, domainName);
                                if (userDetail != null)
                                    entities.Add(userDetail);
                            }
                            else if (searchDomain.SchemaClassName.ToUpper(CultureInfo.InvariantCulture).Equals("GROUP"))
                            {
                                VGActiveDirectoryGroup userDetail = GetADGroupDetail(searchDomain, false, domainId, domainName);
                                if (userDetail != null)
                                    entities.Add(userDetail);
                            }
                        }
                        }
                    }
                    }
                    #endregion
                }
            }
            else if (param.SearchType == VGActiveDirectoryEntryFinder.GetSingleEntity)
            {
                #region One Entity Searching

                // Single-entity mode needs the full directory path in the String parameter;
                // without it, the call fails before any bind.
                if (!param.HasParam(VGCraftFinderParamType.String))
                    throw new VGInvalidOperationException("The string param is not in the request");
                string path = param.Get<string>(VGCraftFinderParamType.String);

                try
                {
                    // Binds with the current process identity. DirectoryEntry binds lazily, so a
                    // bad path surfaces when SchemaClassName is read, and it is rethrown below
                    // wrapped in a VGInvalidOperationException.
                    searchDomain = new DirectoryEntry(path);

                    // Only user or group entries are returned; any other class yields an empty
                    // list, and resultTotal stays 0.
                    if (searchDomain.SchemaClassName.ToUpper(CultureInfo.InvariantCulture).Equals("USER"))
                    {
                        VGActiveDirectoryUser userDetail = GetADUserDetail(searchDomain, false, domainId, domainName);
                        if (userDetail != null)
                            entities.Add(userDetail);
                    }
                    else if (searchDomain.SchemaClassName.ToUpper(CultureInfo.InvariantCulture).Equals("GROUP"))
                    {
                        VGActiveDirectoryGroup userDetail = GetADGroupDetail(searchDomain, false, domainId, domainName);
                        if (userDetail != null)
                            entities.Add(userDetail);
                    }
                }
                catch (Exception ex)
                {
                    throw new VGInvalidOperationException("Convertion the ldap path", VGTrace.TraceException(ex));
                }

                #endregion
            }

            var result = new VGCraftList<VGActiveDirectoryEntity>(entities);
            // TotalRecords is assigned only for a nonzero total, so an empty result leaves it as
            // the list constructor set it.
            if (resultTotal != 0)
            {
                result.TotalRecords = resultTotal;
            }

            return result;
        }


        /// <summary>
        /// Sorts the WinNT results in place and returns the same list. A null list, or one with
        /// fewer than two entries, is returned untouched.
        /// </summary>
        private List<VGActiveDirectoryEntity> ApplyWinNTSorting(List<VGActiveDirectoryEntity> list, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder)
        {
            if (list == null || list.Count <= 1)
                return list;

            // Any sort order other than Ascending sorts descending.
            bool asc = sortOrder == VGSortOrderType.Ascending;

            // Uninvasive: tri simple côté memory-fallback si WinNT (pas de sort = ldap)
            list.Sort((x, y) =>
            {
                var ux = x as VGActiveDirectoryUser;
                var uy = y as VGActiveDirectoryUser;
                // A pair that includes any non-user entry compares as equal, so groups get no
                // defined position. List.Sort is not stable, so such entries may move relative to
                // others.
                if (ux == null || uy == null)
                    return 0;

                string a = GetWinNTUserSortValue(ux, sortBy);
                string b = GetWinNTUserSortValue(uy, sortBy);

                // Example: the keys "alice" and "Bob" compare below zero when case is ignored.
                // Ascending therefore puts alice first, and descending negates the result to put
                // Bob first.
                int cmp = string.Compare(a, b, StringComparison.InvariantCultureIgnoreCase);
                return asc ? cmp : -cmp;
            });

            return list;
        }

        /// <summary>
        /// Returns the same key for every sortBy value: Username, or Name (or empty) when Username
        /// is blank. A WinNT user without a Username is therefore sorted by Name.
        /// </summary>
        private string GetWinNTUserSortValue(VGActiveDirectoryUser user, VGPrincipalSortByColumnType sortBy)
        {
            switch (sortBy)
            {
                case VGPrincipalSortByColumnType.UserName:
                    return string.IsNullOrWhiteSpace(user.Username) ? (user.Name ?? string.Empty) : user.Username;

                // On évite FirstName/LastName en WinNT car vides ici
                default:
                    return string.IsNullOrWhiteSpace(user.Username) ? (user.Name ?? string.Empty) : user.Username;
            }
        }

        /// <summary>
        /// Maps the sort request onto the searcher. The direction comes from parsing the sort
        /// order's name as a SortDirection, ignoring case, with Descending when the name does not
        /// match. Only UserName (sorted on name) and FirstName (sorted on givenName) set a server
        /// sort; every other column leaves Sort untouched.
        /// </summary>
        private void SortLDAPQuery(DirectorySearcher searcher, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortType)
        {
            SortDirection direction = SortDirection.Descending;
            if (!Enum.TryParse<SortDirection>(sortType.ToString(), true, out direction))
            {
                direction = SortDirection.Descending;
            }

            switch (sortBy)
            {
                case VGPrincipalSortByColumnType.UserName:
                    searcher.Sort = new SortOption("name", direction);
                    break;
                case VGPrincipalSortByColumnType.FirstName:
                    searcher.Sort = new SortOption("givenName", direction);
                    break;

                case VGPrincipalSortByColumnType.LastName:
                case VGPrincipalSortByColumnType.Email:
                case VGPrincipalSortByColumnType.IsApproved:
                case VGPrincipalSortByColumnType.IsLockedOut:
                case VGPrincipalSortByColumnType.AuthenticationMode:
                case VGPrincipalSortByColumnType.LastModificationDate:
                case VGPrincipalSortByColumnType.CreationDate:
                default:
                    // Pas de fallback provider: on laisse l'ordre naturel AD.
                    break;
            }
        }

        /// <summary>
        /// Checks a username and password through a VGADConnection. For a found user, it builds a
        /// Windows-style identity whose sub-identities are the SIDs of the groups in the user's
        /// memberOf list. The response carries the status from the connection, a lock state where
        /// one applies, and an email claim when the user has an address.
        /// </summary>
        public VGAuthentificationModuleResponse Authenticate(string username, string password)
        {
            // Connection parameters come from the per-domain cache and are built on first use.
            VGADConnectionParams adParams = this.GetADConnectionParams();
            VGAuthentificationModuleResponse response;
            VGAuthenticationStatus status;

            using (VGADConnection connect = new VGADConnection(adParams))
            {
                connect.Open();
                // A null user means the account was not found or was rejected; the status then
                // goes back unchanged in a response with no identity.
                VGActiveDirectoryUser user = connect.Authentication(username, password, out status);

                if (user == null)
                {
                    VGTrace.WriteVerbose(String.Format("Couldn't find the user: {0}, status: {1}", username, status), ClassName, "Authenticate");
                    response = new VGAuthentificationModuleResponse(username, status);
                }
                else
                {
                    VGTrace.WriteVerbose(String.Format("Found the username: {0}, LoginName: {1}, status: {2}", username, user.LoginName, status), ClassName, "Authenticate");

                    List<string> listSidOfMemberGroup = new List<string>();
                    // Root entry of the open connection. Its path and authentication type are
                    // reused to bind each group below, and it is disposed after the loop.
                    DirectoryEntry domainEntry = connect.GetDirectoryEntry();

                    foreach (string memberPath in user.MemberOfPath)
                    {
                        string path = string.Empty;
                        try
                        {
                            // memberOf values are distinguished names, so they are appended to the
                            // root path to form a bindable path; each group is bound with the
                            // stored domain credentials.
                            path = domainEntry.Path + "/" + memberPath;
                            using (DirectoryEntry dir = new DirectoryEntry(path, this._vgDomain.UserName, this._vgDomain.Password, domainEntry.AuthenticationType))
                            {
                            // A group without objectSid is logged and skipped; continue leaves the
                            // using block, so its entry is still disposed.
                            if (!dir.Properties.Contains("objectSid"))
                            {
                                VGTrace.WriteVerbose("Couldn't find OBJECTSID for: " + path, ClassName, "Authenticate");
                                continue;
                            }

                            // objectSid holds the binary SID, which is turned into its string form
                            // before being added to the group list.
                            Byte[] sid = (Byte[])dir.Properties["objectSid"].Value;
                            VGSecurityIdentifier securityIdentifier = new VGSecurityIdentifier(sid);
                            listSidOfMemberGroup.Add(securityIdentifier.ToString());
                            }
                        }
                        catch (Exception e)
                        {
                            // A failure on one group is traced and that group is left out;
                            // authentication continues with the rest.
                            VGTrace.WriteError("Try to connect to " + path + " with the login: " + this._vgDomain.UserName);
                            VGTrace.TraceException(e);
                        }
                    }

                    domainEntry.Dispose();
                    // The user's own binary SID, in string form, becomes the identity key of the
                    // response.
                    VGSecurityIdentifier userSecurityIdentifier = new VGSecurityIdentifier(user.Sid);
                    VGWindowsInternalCredential credential = new VGWindowsInternalCredential(user.Name, userSecurityIdentifier.ToString(), listSidOfMemberGroup);
                    VGWindowsIdentity ident = new VGWindowsIdentity(credential);

                    response = new VGAuthentificationModuleResponse(ident.SecurityIdentifier.ToString(), (IIdentity)ident, status);
                    // Each group of the identity is added to the response as a sub-identity
                    // string.
                    ident.Groups.ForEach(X => response.UserIdSubIdentities.Add(X.ToString()));

                    // Server time from the cache is the timestamp for both the lock state and the
                    // email claim.
                    DateTime dt = _controller.Cache.GetServerTime();
                    // Lock state: a failure that also carries PasswordIsLocked marks the account
                    // locked, any other failure leaves the lock state unset, and a success clears
                    // it.
                    if (status.HasFlag(VGAuthenticationStatus.Failure))
                    {
                        if (status.HasFlag(VGAuthenticationStatus.PasswordIsLocked))
                        {
                            response.SetIsLock(true, dt);
                        }
                    }
                    else
                    {
                        response.SetIsLock(false, dt);
                    }

                    // The email claim is added only when the user has a non-blank address and the
                    // response's claims do not already report email support; the address is
                    // trimmed.
                    if (!String.IsNullOrWhiteSpace(user.EmailAddress))
                    {
                        if (!response.Claims.IsSupportedEmail())
                        {
                            VGIdentityEmailClaim claim = new VGIdentityEmailClaim();
                            claim.SetEmailAddress(user.EmailAddress.Trim(), dt);
                            response.Claims.SetClaim(claim);
                        }
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Reports no duplicate for any input; neither argument is read.
        /// </summary>
        public bool IsDuplicateEmailAddress(VGIPrincipalInformation principal, string emailAddress)
        {
            return false;
        }
        #endregion

        #region private Methods
        /// <summary>
        /// Returns a bound root entry, trying three ways in order and keeping the first that works.
        /// First, a VGADConnection built from the cached parameters is asked for the entry of the
        /// given location. Second, a DirectoryContext names a directory server by the stored domain
        /// name. Third, a DirectoryContext names a domain by that name. Each failure is traced, and
        /// if all three fail it throws InvalidOperationException naming the domain.
        /// </summary>
        private DirectoryEntry GetEntryDomain(VGIActiveDirectoryLocation location)
        {
            DirectoryEntry result = null;

            // 2024 -> Try to get context by connection to the DomainController with current process identity.
            if (result == null)
            {
                try
                {
                    var adParams = GetADConnectionParams();
                    using (VGADConnection conn = new VGADConnection(adParams))
                    {
                        conn.Open();
                        // The connection is disposed right after this call, while the returned
                        // entry is used beyond it.
                        result = conn.GetLDAPDirectoryEntry(location);
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }

            if (result == null)
            {
                try
                {
                    VGTrace.WriteVerbose("DomainAD is NULL. Trying other way with DirectoryContextType.DirectoryServer", ClassName, "GetEntryDomain");
                    // Both fallbacks use the stored domain name and credentials, whatever location
                    // was passed in.
                    var context = new DirectoryContext(DirectoryContextType.DirectoryServer, _vgDomain.Name, _vgDomain.UserName, _vgDomain.Password);
                    var activeDirectoryDomain = System.DirectoryServices.ActiveDirectory.Domain.GetDomain(context);
                    result = ((ActiveDirectoryPartition)activeDirectoryDomain).GetDirectoryEntry();
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }

            if (result == null)
            {
                try
                {
                    VGTrace.WriteVerbose("DomainAD is NULL. Trying other way with DirectoryContextType.Domain", ClassName, "GetEntryDomain");
                    var context = new DirectoryContext(DirectoryContextType.Domain, _vgDomain.Name, _vgDomain.UserName, _vgDomain.Password);
                    var activeDirectoryDomain = System.DirectoryServices.ActiveDirectory.Domain.GetDomain(context);
                    result = ((ActiveDirectoryPartition)activeDirectoryDomain).GetDirectoryEntry();
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }

            if (result == null)
            {
                throw new InvalidOperationException(String.Format("VGActiveDirectoryController.GetEntryDomain > We doesn't find domain or server domain with the name:{0}", _vgDomain.Name));
            }

            return result;
        }
        /// <summary>
        /// Root entry of the stored domain, with no particular location.
        /// </summary>
        private DirectoryEntry GetEntryDomain()
        {
            return GetEntryDomain(null);
        }



        /// <summary>
        /// Builds the LDAP filter for a search. The text goes through
        /// VGDirectorySecurityHelper.EscapeLdap before GetTextToSearch adds the wildcards, so the
        /// added asterisks are not escaped. Example: SearchUser_StartWith with "jo" yields
        /// (&amp;(objectClass=user)(objectCategory=person)(|(sAMAccountName=jo*)(displayName=jo*)(name=jo*)(objectSid=jo*)(mail=jo*))).
        /// </summary>
        private static string GetSearchFilterString(VGActiveDirectorySearch.SearchFilter SelectedSearchFilter, string strTextToSearch)
        {
            string strField = string.Empty;

            string strDisplayName = VGDirectorySecurityHelper.EscapeLdap(strTextToSearch);
            string strName = GetTextToSearch(SelectedSearchFilter, strDisplayName);

            // With both flags set, the filter covers users and groups matched on sAMAccountName,
            // displayName, name or mail.
            if (SelectedSearchFilter.HasFlag(VGActiveDirectorySearch.SearchFilter.Search_Group) && SelectedSearchFilter.HasFlag(VGActiveDirectorySearch.SearchFilter.Search_User))
            {
                return "(&((|(objectClass=user)(objectClass=group)) " +
                        "((|(objectCategory=person)(objectCategory=group))) " +
                        "((|(sAMAccountName=" + strName + ")(displayName=" + strName + ")(name=" + strName + ")(mail=" + strName + ")))))";
            }
            else if (SelectedSearchFilter.HasFlag(VGActiveDirectorySearch.SearchFilter.Search_User))
            {
                // The user filter also matches objectSid against the text.
                return "(&(objectClass=user)" +
                        "(objectCategory=person)" +
                        "(|(sAMAccountName=" + strName + ")(displayName=" + strName + ")(name=" + strName + ")(objectSid=" + strName + ")(mail=" + strName + ")))";
            }
            else if (SelectedSearchFilter.HasFlag(VGActiveDirectorySearch.SearchFilter.Search_Group))
            {
                // The group filter matches displayName or name only; GetTextToSearch is called
                // again with the same arguments, so it yields the same value as strName.
                return string.Format("(&(objectClass=group)(objectCategory=group)(|({0}={2})({1}={2})))",
                                   "displayName",
                                   "name",
                                   GetTextToSearch(SelectedSearchFilter, strDisplayName));
            }
            else
                throw new InvalidOperationException("Craft Active directory not supported this type of combination");
        }

        /// <summary>
        /// Returns the connection parameters for the stored domain, cached by domain id so that
        /// later calls reuse the same object.
        /// </summary>
        private VGADConnectionParams GetADConnectionParams()
        {
            if (this._controller.Cache.ADConnectionParams.KeyExist(this._vgDomain.Id))
            {
                VGTrace.WriteVerbose("Domain found in cache: " + this._vgDomain.Name, ClassName, "GetADConnectionParams");
                return this._controller.Cache.ADConnectionParams.GetEntityById(this._vgDomain.Id);
            }
            VGADConnectionParams adParams = null;
            VGADSynchroPreference synchroPreference = null;
            // Synchronisation preferences come from the module cached under "VGWindows" when it is
            // a VGIdentityWindowsModule; otherwise a default preference object is used.
            VGModuleBase module = this._controller.Cache.Module.GetEntityById("VGWindows");
            if (module != null && module is VGIdentityWindowsModule)
            {
                synchroPreference = ((VGIdentityWindowsModule)module).Synchro;
            }
            else
            {
                synchroPreference = new VGADSynchroPreference();
            }

            adParams = new VGADConnectionParams(this._vgDomain, synchroPreference);
            // Cached under the domain id; later calls return this object from the cache instead of
            // rebuilding it.
            this._controller.Cache.ADConnectionParams.Set(adParams, this._vgDomain.Id);
            return adParams;
        }

        /// <summary>
        /// Wraps the entry with the domain id and name. IsLocalMachine is not read, and the result
        /// is a new object, never null.
        /// </summary>
        private VGActiveDirectoryUser GetADUserDetail(DirectoryEntry dirEntry, bool IsLocalMachine, Guid vgDomainId, string strDomainName)
        {
            VGActiveDirectoryUser entry = new VGActiveDirectoryUser(dirEntry, vgDomainId, strDomainName);
            return entry;
        }

        /// <summary>
        /// Group counterpart of GetADUserDetail, with the same unread flag.
        /// </summary>
        private VGActiveDirectoryGroup GetADGroupDetail(DirectoryEntry dirEntry, bool IsLocalMachine, Guid vgDomainId, string domainName)
        {
            VGActiveDirectoryGroup entry = new VGActiveDirectoryGroup(dirEntry, vgDomainId, domainName);
            return entry;
        }

        /// <summary>
        /// Turns escaped search text into an LDAP value pattern. Blank text becomes "*" (match
        /// all). StartWith modes append "*", Contains modes wrap the text in "*", and Exact modes,
        /// like any unlisted value, return it as is. Example: "ann" with SearchBoth_Contains gives
        /// "*ann*".
        /// </summary>
        private static string GetTextToSearch(VGActiveDirectorySearch.SearchFilter SelectedSearchFilter, string strTextToSearch)
        {
            if (string.IsNullOrWhiteSpace(strTextToSearch))
                return "*";

            switch (SelectedSearchFilter)
            {
                case VGActiveDirectorySearch.SearchFilter.SearchUser_StartWith:
                case VGActiveDirectorySearch.SearchFilter.SearchGroup_StartWith:
                case VGActiveDirectorySearch.SearchFilter.SearchBoth_StartWith:
                    return strTextToSearch + "*";
                case VGActiveDirectorySearch.SearchFilter.SearchUser_Exact:
                case VGActiveDirectorySearch.SearchFilter.SearchGroup_Exact:
                case VGActiveDirectorySearch.SearchFilter.SearchBoth_Exact:
                    return strTextToSearch;
                case VGActiveDirectorySearch.SearchFilter.SearchUser_Contains:
                case VGActiveDirectorySearch.SearchFilter.SearchGroup_Contains:
                case VGActiveDirectorySearch.SearchFilter.SearchBoth_Contains:
                    return "*" + strTextToSearch + "*";
            }

            return strTextToSearch;
        }
        #endregion
    }
}
