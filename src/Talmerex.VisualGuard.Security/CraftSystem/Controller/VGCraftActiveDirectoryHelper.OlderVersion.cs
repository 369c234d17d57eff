/*
 * Builds VisualGuard views of Active Directory for a parent Craft controller: domain trees and
 * user or group search results. Domains come from the controller's stored domain list. For the
 * default search they also come from the current forest and from the local machine through the
 * WinNT provider. An entry search resolves a location to a DirectoryEntry, then either lists its
 * children and filters them in memory (WinNT paths) or runs a paged LDAP query built from the
 * search filter and the escaped text. Both paths share GetEntryDomain and GetADConnectionParams,
 * which use the controller's cache for domain records and connection parameters.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Globalization;
using System.Text;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Domain.Services;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using static Talmerex.VisualGuard.Security.Domain.ActiveDirectory.VGActiveDirectorySearch;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller;

/// <summary>
/// Extended Service Craft Controller
/// Specialized for Active Directory
/// </summary>
public class VGCraftActiveDirectoryHelper
{
    /// <summary>
    /// Parent controller that supplies the stored domain connection and the caches for domains,
    /// modules and connection parameters; it is set once by the constructor.
    /// </summary>
    private readonly VGCraftController _controller = null;

    /// <summary>
    /// Sentinel domain id given to domains found through the current forest and to all their
    /// descendants. An entry search with this id opens the location path directly instead of
    /// looking up a stored domain.
    /// </summary>
    internal static Guid LOCAL_FOREST = new("00000000-0000-0000-0000-000000000001");

    /// <summary>
    /// Sentinel domain id for the local machine's WinNT entry; like LOCAL_FOREST, it makes an entry
    /// search open the location path directly.
    /// </summary>
    internal static Guid LOCAL_MACHINE = new("00000000-0000-0000-0000-000000000002");

    /// <summary>
    /// Internal constructor
    /// </summary>
    /// <param name="controller">The parent Craft controller</param>
    internal VGCraftActiveDirectoryHelper(VGCraftController controller)
    {
        this._controller = controller;
    }

    /// <summary>
    /// Finds some active directory domains
    /// </summary>
    /// <param name="param">Parameters for finding domains</param>
    /// <returns>A list of active directory domain information</returns>
    internal VGCraftList<VGActiveDirectoryDomain> FindActiveDirectoryDomains(VGCraftFinderParams<VGActiveDirectoryDomainFinder> param)
    {
        List<VGActiveDirectoryDomain> lst_vgADDomain = new List<VGActiveDirectoryDomain>();
        VGActiveDirectoryDomainFinder searchType = param.SearchType;
        // Stored domains come first: each is wrapped, given its top-level children as locations,
        // and cached. This outer catch only stops the listing of stored domains, so the forest and
        // machine steps below still run.
        try
        {
            foreach (VGDomainInformation item in this._controller.Connection.GetAllDomains(0, int.MaxValue))
            {
                // If GetActiveDirectoryDomain fails, for example because GetEntryDomain finds no
                // way to bind, this domain is skipped without being added or cached.
                try
                {
                    VGActiveDirectoryDomain aDDomain = GetActiveDirectoryDomain(item);
                    // A failure while listing children is only traced, so the domain is still
                    // added, possibly with no children.
                    try
                    {
                        // GetEntryDomain runs a second time here and repeats its connection
                        // attempts, to get an entry whose children become locations tagged with
                        // the domain's id.
                        DirectoryEntry aDDomainentry = GetEntryDomain(item);
                        if (aDDomainentry != null)
                        {
                            foreach (DirectoryEntry child in aDDomainentry.Children)
                            {
                                VGActiveDirectoryLocation childAD2 = new VGActiveDirectoryLocation(child, aDDomain.DomainId);
                                aDDomain.Children.Add(childAD2);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        VGTrace.TraceException(ex);
                    }
                    lst_vgADDomain.Add(aDDomain);
                    // The domain is cached only after it was wrapped, so later entry searches for
                    // this id can skip Connection.GetDomain.
                    this._controller.Cache.Domain.Set(item);
                }
                catch (Exception ex2)
                {
                    VGTrace.TraceException(ex2);
                }
            }
        }
        catch (Exception ex3)
        {
            VGTrace.TraceException(ex3);
        }
        // Only Default adds the forest and the local machine; Name and Defined return just the
        // stored domains.
        switch (searchType)
        {
            case VGActiveDirectoryDomainFinder.Default:
                try
                {
                    // Forest listing is skipped when the process's user domain name is IIS
                    // APPPOOL, compared case-insensitively.
                    if ("IIS APPPOOL".ToLower() != Environment.UserDomainName.ToLower())
                    {
                        using Forest currentForest = Forest.GetCurrentForest();
                        // Each forest domain is tagged LOCAL_FOREST and gets its child domains and
                        // containers added recursively. A failure stops the forest loop but keeps
                        // the domains already added.
                        foreach (System.DirectoryServices.ActiveDirectory.Domain item2 in currentForest.Domains)
                        {
                            VGActiveDirectoryDomain vgAdDomain = TransformAdToVG(item2, LOCAL_FOREST);
                            GetDomainChildren(vgAdDomain, item2);
                            lst_vgADDomain.Add(vgAdDomain);
                        }
                    }
                }
                catch (Exception ex4)
                {
                    VGTrace.TraceException(ex4);
                }
                try
                {
                    // The local machine is added through the WinNT provider with id LOCAL_MACHINE;
                    // its children are not listed here.
                    VGActiveDirectoryDomain vgAdDomain2 = new VGActiveDirectoryDomain(new DirectoryEntry($"WinNT://{Environment.MachineName},computer"), LOCAL_MACHINE);
                    lst_vgADDomain.Add(vgAdDomain2);
                    break;
                }
                catch (Exception ex5)
                {
                    VGTrace.TraceException(ex5);
                    break;
                }
            case VGActiveDirectoryDomainFinder.Name:
            case VGActiveDirectoryDomainFinder.Defined:
                break;
        }

        return new VGCraftList<VGActiveDirectoryDomain>(lst_vgADDomain);
    }

    /// <summary>
    /// Transform an active directory given by the .net library to VisualGuard Active directory Domain
    /// The children are not transform.
    /// </summary>
    /// <param name="domain">Active directory given by the .net library</param>
    /// <param name="vgDomain">The domain id</param>
    /// <returns></returns>
    private VGActiveDirectoryDomain TransformAdToVG(System.DirectoryServices.ActiveDirectory.Domain domain, Guid vgDomain)
    {
        // Callers in this class pass either LOCAL_FOREST or the parent's DomainId as the id.
        return new VGActiveDirectoryDomain(domain.GetDirectoryEntry(), vgDomain);
    }

    /// <summary>
    /// Find the child domain
    /// </summary>
    /// <param name="domain"></param>
    /// <param name="adDomain"></param>
    private void GetDomainChildren(VGActiveDirectoryDomain domain, System.DirectoryServices.ActiveDirectory.Domain adDomain)
    {

        // Recurses depth-first through child domains, and each child inherits the parent's
        // DomainId, so a whole forest tree carries LOCAL_FOREST. Example: root A with child B,
        // which has child C, gives A.Children = [B, A's containers] and B.Children = [C, B's
        // containers].
        foreach (System.DirectoryServices.ActiveDirectory.Domain childeDomain in adDomain.Children)
        {
            var child = TransformAdToVG(childeDomain, domain.DomainId);
            domain.Children.Add(child);
            GetDomainChildren(child, childeDomain);
        }

        // After the child domains, each immediate child of the domain's root entry is added as a
        // location.
        foreach (DirectoryEntry child_DirEntry in adDomain.GetDirectoryEntry().Children)
        {
            VGActiveDirectoryLocation vlSite = new VGActiveDirectoryLocation(child_DirEntry, domain.DomainId);
            domain.Children.Add(vlSite);
        }
    }

    /// <summary>
    /// Find some active directory entries
    /// </summary>
    /// <param name="param">Parameters for finding entries</param>
    /// <returns>A list of active directory entries</returns>
    internal VGCraftList<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param)
    {
        // Defaults are the first page, a page size that takes everything, no location (meaning the
        // forest root), and a starts-with search over users and groups with empty text.
        int iPageIndex = 0;
        int iPageSize = int.MaxValue;
        VGIActiveDirectoryLocation VGIADLocation = null;
        SearchFilter selectedSearchFilter = SearchFilter.SearchBoth_StartWith;
        string strTextToSearch = "";
        if (param.HasParam(VGCraftFinderParamType.PageIndex))
        {
            iPageIndex = param.Get<int>(VGCraftFinderParamType.PageIndex);
        }
        if (param.HasParam(VGCraftFinderParamType.PageSize))
        {
            iPageSize = param.Get<int>(VGCraftFinderParamType.PageSize);
        }
        if (param.HasParam(VGCraftFinderParamType.ActiveDirectoryILocation))
        {
            VGIADLocation = param.Get<VGIActiveDirectoryLocation>(VGCraftFinderParamType.ActiveDirectoryILocation);
        }
        if (param.HasParam(VGCraftFinderParamType.ActiveDirectoryFilter))
        {
            selectedSearchFilter = param.Get<SearchFilter>(VGCraftFinderParamType.ActiveDirectoryFilter);
        }
        if (param.HasParam(VGCraftFinderParamType.NameEntity))
        {
            strTextToSearch = param.Get<string>(VGCraftFinderParamType.NameEntity);
        }
        Guid vgDomainId = Guid.Empty;
        string strDomainName = string.Empty;
        DirectoryEntry DirEntry = null;
        // The location's DomainId decides how the root entry is opened. Empty, LOCAL_FOREST and
        // LOCAL_MACHINE bind the path directly with the process's own security context. Any other
        // id is a stored domain, bound through GetEntryDomain.
        if (VGIADLocation != null)
        {
            vgDomainId = VGIADLocation.DomainId;
            if (VGIADLocation.DomainId == Guid.Empty)
            {
                DirEntry = new DirectoryEntry(VGIADLocation.Path);
            }
            else if (VGIADLocation.DomainId == LOCAL_FOREST)
            {
                DirEntry = new DirectoryEntry(VGIADLocation.Path);
            }
            else if (VGIADLocation.DomainId == LOCAL_MACHINE)
            {
                DirEntry = new DirectoryEntry(VGIADLocation.Path);
            }
            else
            {
                try
                {
                    // The domain record is looked up in the cache first, then fetched from the
                    // stored connection and cached. strDomainName is set only on this branch, so
                    // results from the other branches carry an empty domain name.
                    VGDomainInformation vGInformation = _controller.Cache.Domain.GetEntityById(VGIADLocation.DomainId);
                    if (vGInformation == null)
                    {
                        vGInformation = _controller.Connection.GetDomain(VGIADLocation.DomainId);
                        _controller.Cache.Domain.Set(vGInformation);
                    }
                    strDomainName = vGInformation.Name;
                    DirEntry = GetEntryDomain(vGInformation);
                }
                catch (Exception ex2)
                {
                    // A lookup failure is traced, not rethrown.
                    VGTrace.TraceException(ex2);
                }
            }
        }
        else
        {
            using Forest currentForest = Forest.GetCurrentForest();
            // With no location, the search starts at the current forest's root domain.
            DirEntry = currentForest.RootDomain.GetDirectoryEntry();
        }
        List<VGActiveDirectoryEntity> lst_Entities = new List<VGActiveDirectoryEntity>();
        int iTotalRecords = 0;
        // Default searches below the location; GetSingleEntity binds one given path; any other
        // search type returns an empty list.
        if (param.SearchType == VGActiveDirectoryEntryFinder.Default)
        {
            #region not supported LDAP
            // DirectorySearcher works only with LDAP paths, so for WinNT paths the location's
            // direct children are listed and filtered in memory. This branch returns every match,
            // with no paging and no TotalRecords.
            if (DirEntry.Path.ToUpper().StartsWith("WINNT"))
            {
                List<VGActiveDirectoryUser> lstUser = new List<VGActiveDirectoryUser>();
                List<VGActiveDirectoryGroup> lstGroup = new List<VGActiveDirectoryGroup>();
                foreach (DirectoryEntry newChild in DirEntry.Children)
                {
                    // Children whose schema class is USER, in any case, become users through
                    // GetADUserDetail.
                    if (newChild.SchemaClassName.ToUpper() == "USER")
                    {
                        var vgADUser = GetADUserDetail(newChild, false, vgDomainId, strDomainName);
                        if (vgADUser != null)
                        {
                            lstUser.Add(vgADUser);
                        }
                    }
                    else
                    {
                        VGActiveDirectoryGroup vgADGroup = null;
                        if (vgADGroup != null)
                        {
                            lstGroup.Add(vgADGroup);
                        }
                    }
                }
                List<VGActiveDirectoryEntity> lstFilteredEntries = new List<VGActiveDirectoryEntity>();
                switch (selectedSearchFilter)
                {
                    // A user matches when its login, display or user name passes the test,
                    // ignoring case. With the default empty text, every starts-with test succeeds,
                    // so every user is kept.
                    case SearchFilter.SearchUser_Exact:
                        {
                            foreach (VGActiveDirectoryUser adUser in lstUser)
                            {
                                if (adUser.LoginName.Equals(strTextToSearch, StringComparison.InvariantCultureIgnoreCase) || adUser.DisplayName.Equals(strTextToSearch, StringComparison.InvariantCultureIgnoreCase) || adUser.Username.Equals(strTextToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(adUser);
                                }
                            }

                            break;
                        }
                    case SearchFilter.SearchUser_StartWith:
                        {
                            foreach (VGActiveDirectoryUser adUser in lstUser)
                            {
                                if (adUser.LoginName.StartsWith(strTextToSearch, StringComparison.InvariantCultureIgnoreCase) || adUser.DisplayName.StartsWith(strTextToSearch, StringComparison.InvariantCultureIgnoreCase) || adUser.Username.StartsWith(strTextToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(adUser);
                                }
                            }

                            break;
                        }
                    // Groups match on Name alone.
                    case SearchFilter.SearchGroup_Exact:
                        {
                            foreach (VGActiveDirectoryGroup adGroup in lstGroup)
                            {
                                if (adGroup.Name.Equals(strTextToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(adGroup);
                                }
                            }

                            break;
                        }
                    case SearchFilter.SearchGroup_StartWith:
                        {
                            foreach (VGActiveDirectoryGroup adGroup in lstGroup)
                            {
                                if (adGroup.Name.StartsWith(strTextToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(adGroup);
                                }
                            }

                            break;
                        }
                    case SearchFilter.SearchBoth_Exact:
                        {
                            foreach (VGActiveDirectoryUser adUser in lstUser)
                            {
                                if (adUser.LoginName.Equals(strTextToSearch, StringComparison.InvariantCultureIgnoreCase) || adUser.DisplayName.Equals(strTextToSearch, StringComparison.InvariantCultureIgnoreCase) || adUser.Username.Equals(strTextToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(adUser);
                                }
                            }

                            foreach (VGActiveDirectoryGroup adGroup2 in lstGroup)
                            {
                                if (adGroup2.Name.Equals(strTextToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(adGroup2);
                                }
                            }

                            break;
                        }
                    case SearchFilter.SearchBoth_StartWith:
                        {
                            foreach (VGActiveDirectoryUser adUser2 in lstUser)
                            {
                                if (adUser2.LoginName.StartsWith(strTextToSearch, StringComparison.InvariantCultureIgnoreCase) || adUser2.DisplayName.StartsWith(strTextToSearch, StringComparison.InvariantCultureIgnoreCase) || adUser2.Username.StartsWith(strTextToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(adUser2);
                                }
                            }

                            foreach (VGActiveDirectoryGroup adGroup3 in lstGroup)
                            {
                                if (adGroup3.Name.StartsWith(strTextToSearch, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    lstFilteredEntries.Add(adGroup3);
                                }
                            }

                            break;
                        }
                    // Contains filters and any other value land here and return every listed user
                    // and group unfiltered.
                    default:
                        lstUser.ForEach(delegate (VGActiveDirectoryUser x)
                        {
                            lstFilteredEntries.Add(x);
                        });
                        lstGroup.ForEach(delegate (VGActiveDirectoryGroup x)
                        {
                            lstFilteredEntries.Add(x);
                        });
                        break;
                }

                lst_Entities = lstFilteredEntries;
                return new VGCraftList<VGActiveDirectoryEntity>(lst_Entities);
            }
            #endregion

            #region LDAP
            using DirectorySearcher objSearcher = new DirectorySearcher(DirEntry);
            // The filter joins object class and category tests with the escaped search text; see
            // GetSearchFilterString.
            string strFilter = GetSearchFilterString(selectedSearchFilter, strTextToSearch);
            if (!string.IsNullOrEmpty(strFilter))
            {
                objSearcher.Filter = strFilter;
                objSearcher.PropertiesToLoad.Add("sAMAccountName");
                objSearcher.PropertiesToLoad.Add("name");
                objSearcher.PropertiesToLoad.Add("memberOf");
                objSearcher.PropertiesToLoad.Add("mail");
                objSearcher.PropertiesToLoad.Add("displayName");
                objSearcher.PropertiesToLoad.Add("cn");
                // The server returns results in chunks of 1000, so large result sets are fetched
                // in parts. This is separate from the caller's page size, which is applied by
                // counting below.
                objSearcher.PageSize = 1000;
                using SearchResultCollection objResults = objSearcher.FindAll();
                // TotalRecords reports every match, not just the returned page.
                iTotalRecords = objResults.Count;
                int iCount = 0;
                // These are the one-based bounds of the requested page: page index 2 with size 10
                // gives results 21 through 30. With the defaults, page 0 of size int.MaxValue, the
                // bounds are 1 and int.MaxValue.
                long iLowerBound = (iPageIndex * iPageSize) + 1;
                long iUpperBound = (iPageIndex + 1) * iPageSize;
                foreach (SearchResult deResult in objResults)
                {
                    // Every result counts toward the page bounds, including results that are
                    // neither users nor groups and so are not added. A page can therefore hold
                    // fewer entries than the page size.
                    iCount++;
                    if (iCount >= iLowerBound)
                    {
                        if (iUpperBound < iCount)
                        {
                            // The loop stops once it passes the upper bound, so later results are
                            // never bound.
                            break;
                        }
                        // DirEntry is reused for the result's own entry; the search root is not
                        // needed after FindAll.
                        DirEntry = deResult.GetDirectoryEntry();
                        if (DirEntry.SchemaClassName.ToUpper(CultureInfo.InvariantCulture).Equals("USER"))
                        {
                            var varADUser = GetADUserDetail(DirEntry, false, vgDomainId, strDomainName);
                            if (varADUser != null)
                            {
                                lst_Entities.Add(varADUser);
                            }
                        }
                        else if (DirEntry.SchemaClassName.ToUpper(CultureInfo.InvariantCulture).Equals("GROUP"))
                        {
                            var varADGroup = GetADGroupDetail(DirEntry, false, vgDomainId, strDomainName);
                            if (varADGroup != null)
                            {
                                lst_Entities.Add(varADGroup);
                            }
                        }
                    }
                }
            }
            #endregion
        }
        else if (param.SearchType == VGActiveDirectoryEntryFinder.GetSingleEntity)
        {
            // GetSingleEntity needs the full path in the String param. The location only
            // contributes vgDomainId and, for stored domains, the domain name.
            if (!param.HasParam(VGCraftFinderParamType.String))
            {
                throw new VGInvalidOperationException("The string param is not in the request");
            }
            string strPath = param.Get<string>(VGCraftFinderParamType.String);
            try
            {
                DirEntry = new DirectoryEntry(strPath);
                if (DirEntry.SchemaClassName.ToUpper(CultureInfo.InvariantCulture).Equals("USER"))
                {
                    var varADUser = GetADUserDetail(DirEntry, false, vgDomainId, strDomainName);
                    if (varADUser != null)
                    {
                        lst_Entities.Add(varADUser);
                    }
                }
                else if (DirEntry.SchemaClassName.ToUpper(CultureInfo.InvariantCulture).Equals("GROUP"))
                {
                    var varADGroup = GetADGroupDetail(DirEntry, false, vgDomainId, strDomainName);
                    if (varADGroup != null)
                    {
                        lst_Entities.Add(varADGroup);
                    }
                }
            }
            catch (Exception ex3)
            {
                // Any bind or mapping failure is traced and rethrown, wrapped in
                // VGInvalidOperationException.
                throw new VGInvalidOperationException("Convertion the ldap path", VGTrace.TraceException(ex3));
            }
        }
        VGCraftList<VGActiveDirectoryEntity> result = new VGCraftList<VGActiveDirectoryEntity>(lst_Entities);
        // TotalRecords is set only when the LDAP search ran and found matches; WinNT and
        // single-entity searches leave it at the list's own value.
        if (iTotalRecords != 0)
        {
            result.TotalRecords = iTotalRecords;
        }

        return result;
    }

    /// <summary>
    /// Validate the active directory domain
    /// </summary>
    /// <param name="vgDomain">The domain to validate</param>
    internal void ValidateActiveDirectoryDomain(VGDomainInformation vgDomain)
    {
    }

    /// <summary>
    /// Get the active directory domain get from the visual guard domain
    /// </summary>
    /// <param name="vgDomain">The visual guard domain</param>
    /// <returns>The Active Directory domain</returns>
    internal VGActiveDirectoryDomain GetActiveDirectoryDomain(VGDomainInformation vgDomain)
    {
        return new VGActiveDirectoryDomain(GetEntryDomain(vgDomain), vgDomain.Id);
    }

    /// <summary>
    /// Get the active directory connection params from the visual guard domain
    /// </summary>
    /// <param name="vgDomain">The visual guard domain</param>
    /// <returns>The Active Directory connection params</returns>
    private VGADConnectionParams GetADConnectionParams(VGDomainInformation vgDomain)
    {
        // Connection parameters are cached per domain id, so the VGWindows synchronization
        // preferences are read once per domain while the cache keeps the entry.
        if (_controller.Cache.ADConnectionParams.KeyExist(vgDomain.Id))
        {
            return _controller.Cache.ADConnectionParams.GetEntityById(vgDomain.Id);
        }

        VGADConnectionParams adConnection = null;
        VGADSynchroPreference VGADPref = null;
        // The synchronization preferences of the VGWindows module are used when that module is
        // cached and is a VGIdentityWindowsModule; otherwise default preferences are used.
        var module = _controller.Cache.Module.GetEntityById("VGWindows");
        if (module != null && module is VGIdentityWindowsModule)
        {
            VGADPref = ((VGIdentityWindowsModule)module).Synchro;
        }
        else
        {
            VGADPref = new VGADSynchroPreference();
        }

        adConnection = new VGADConnectionParams(vgDomain, VGADPref);
        _controller.Cache.ADConnectionParams.Set(adConnection, vgDomain.Id);

        return adConnection;
    }

    /// <summary>
    /// Get the directory entry for a domain
    /// </summary>
    /// <param name="vgDomain">The domain to find</param>
    /// <returns>The directory entry</returns>
    internal DirectoryEntry GetEntryDomain(VGDomainInformation vgDomain)
    {
        // Tries three ways to bind the domain, in order, and stops at the first that yields an
        // entry: a VGADConnection built from the cached parameters, then a DirectoryServer
        // context, then a Domain context. Each failure is traced before the next attempt. The last
        // two pass the domain's stored user name and password.
        DirectoryEntry domain = null;
        try
        {
            using (VGADConnection AdConn = new VGADConnection(GetADConnectionParams(vgDomain)))
            {
                AdConn.Open();
                domain = AdConn.GetDirectoryEntry();
            }
        }
        catch (Exception ex)
        {
            VGTrace.TraceException(ex);
        }

        if (domain == null)
        {
            try
            {
                DirectoryContext context = new DirectoryContext(DirectoryContextType.DirectoryServer, vgDomain.Name, vgDomain.UserName, vgDomain.Password);
                domain = System.DirectoryServices.ActiveDirectory.Domain.GetDomain(context).GetDirectoryEntry();
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        if (domain == null)
        {
            try
            {
                DirectoryContext context = new DirectoryContext(DirectoryContextType.Domain, vgDomain.Name, vgDomain.UserName, vgDomain.Password);
                domain = System.DirectoryServices.ActiveDirectory.Domain.GetDomain(context).GetDirectoryEntry();
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        if (domain == null)
        {
            // When all three attempts fail, the caller gets InvalidOperationException;
            // FindActiveDirectoryDomains catches it per domain.
            throw new InvalidOperationException($"We doesn't find domain or server domain with the name:{vgDomain.Name}");
        }

        return domain;
    }

    /// <summary>
    /// Turns the search text into the value part of an LDAP filter. Blank or whitespace text
    /// becomes *, which matches any entry that has the attribute. Otherwise the text is escaped
    /// first, so the wildcards added here are the only ones: Jo*n with a starts-with filter becomes
    /// Jo\2an*.
    /// </summary>
    private static string GetTextToSearch(SearchFilter SelectedSearchFilter, string strTextToSearch)
    {
        if (string.IsNullOrWhiteSpace(strTextToSearch))
        {
            return "*";
        }

        strTextToSearch = EscapeLdapFilterValue(strTextToSearch);

        if (SelectedSearchFilter == SearchFilter.SearchUser_StartWith || SelectedSearchFilter == SearchFilter.SearchGroup_StartWith || SelectedSearchFilter == SearchFilter.SearchBoth_StartWith)
        {
            return $"{strTextToSearch}*";
        }

        if (SelectedSearchFilter == SearchFilter.SearchUser_Exact || SelectedSearchFilter == SearchFilter.SearchGroup_Exact || SelectedSearchFilter == SearchFilter.SearchBoth_Exact)
        {
            return $"{strTextToSearch}";
        }

        if (SelectedSearchFilter == SearchFilter.SearchUser_Contains || SelectedSearchFilter == SearchFilter.SearchGroup_Contains || SelectedSearchFilter == SearchFilter.SearchBoth_Contains)
        {
            return $"*{strTextToSearch}*";
        }

        // A filter with none of the starts-with, exact or contains values gets the escaped text
        // unchanged, which gives an exact match.
        return strTextToSearch;
    }

    /// <summary>
    /// Replaces each filter special character with a backslash and two hex digits. Each character
    /// is mapped once, so an escape is never escaped again: a(b*c becomes a\28b\2ac.
    /// </summary>
    private static string EscapeLdapFilterValue(string value)
    {
        StringBuilder escaped = new StringBuilder();
        foreach (char c in value)
        {
            switch (c)
            {
                case '\\':
                    escaped.Append("\\5c");
                    break;
                case '*':
                    escaped.Append("\\2a");
                    break;
                case '(':
                    escaped.Append("\\28");
                    break;
                case ')':
                    escaped.Append("\\29");
                    break;
                case '\0':
                    escaped.Append("\\00");
                    break;
                default:
                    escaped.Append(c);
                    break;
            }
        }
        return escaped.ToString();
    }

    /// <summary>
    /// Picks the filter shape from the User and Group flags of the search filter. Both flags give a
    /// filter matching person users or groups, one flag gives a user-only or group-only filter, and
    /// no flag throws. Users match on sAMAccountName, displayName or name; a group-only filter
    /// matches only displayName or name. Example: a value with only the user flag and text jo*
    /// gives
    /// (&amp;(objectClass=user)(objectCategory=person)(|(sAMAccountName=jo*)(displayName=jo*)(name=jo*))).
    /// </summary>
    private static string GetSearchFilterString(SearchFilter SelectedSearchFilter, string strTextToSearch)
    {
        string strTextToSearch2 = GetTextToSearch(SelectedSearchFilter, strTextToSearch);
        if (SelectedSearchFilter.HasFlag(SearchFilter.Search_Group) && SelectedSearchFilter.HasFlag(SearchFilter.Search_User))
        {
            return string.Format("(&((|(objectClass=user)(objectClass=group)) ((|(objectCategory=person)(objectCategory=group))) ((|({0}={3})({1}={3})({2}={3})))))", "sAMAccountName", "displayName", "name", strTextToSearch2);
        }

        if (SelectedSearchFilter.HasFlag(SearchFilter.Search_User))
        {
            return string.Format("(&(objectClass=user)(objectCategory=person)(|({0}={3})({1}={3})({2}={3})))", "sAMAccountName", "displayName", "name", strTextToSearch2);
        }

        if (SelectedSearchFilter.HasFlag(SearchFilter.Search_Group))
        {
            return string.Format("(&(objectClass=group)(objectCategory=group)(|({0}={2})({1}={2})))", "displayName", "name", strTextToSearch2);
        }

        throw new InvalidOperationException("Craft Active directory not supported this type of combination");
    }

	/// <summary>
	/// Only the entry, the domain id and the domain name reach the user wrapper.
	/// </summary>
	private VGActiveDirectoryUser GetADUserDetail(DirectoryEntry dirEntry, bool IsLocalMachine, Guid vgDomainId, string strDomainName)
	{
		VGActiveDirectoryUser aDUser = new VGActiveDirectoryUser(dirEntry, vgDomainId, strDomainName);
		return aDUser;
    }

	/// <summary>
	/// Only the entry, the domain id and the domain name reach the group wrapper.
	/// </summary>
	private VGActiveDirectoryGroup GetADGroupDetail(DirectoryEntry dirEntry, bool IsLocalMachine, Guid vgDomainId, string domainName)
	{
		VGActiveDirectoryGroup aDGroup = new VGActiveDirectoryGroup(dirEntry, vgDomainId, domainName);
		return aDGroup;
    }
}
