/*
 * Resolves directory domains and searches directory entries through the controller that matches
 * each domain. Lookups by name, SID or type first check a process-wide dictionary of
 * VGDomainInformation. On a miss, LoadDomains asks the owning controller to find directory domains
 * and stores each result under its full and short uppercase names. FindActiveDirectoryDomains
 * builds such a list from the configured domains in the database and, for the default finder, adds
 * the local forest and local machine entries. GetDomainController chooses an Entra or Active
 * Directory controller by domain type, and validation, SID refresh and entry search all go through
 * it. The dictionary and the loaded flag are static, so every helper instance shares them.
 */
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Domain.Entra;
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices.Protocols;
using System.Linq;
using System.Linq.Expressions;
using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    public class VGCraftActiveDirectoryHelper
    {
        /// <summary>
        /// Source label passed to the trace calls in this class.
        /// </summary>
        private string ClassName => "VGCraftActiveDirectoryHelper";

        #region domainCache

        /// <summary>
        /// Reserved domain Id for the local forest. FindActiveDirectoryEntries does not look this
        /// Id up in the cache or the database. FindActiveDirectoryDomains reuses cached forest
        /// entries whose Id ends with LOCAL_FOREST_SUFFIX.
        /// </summary>
        internal static Guid LOCAL_FOREST = new Guid("00000000-0000-0000-0000-000000000001");
        /// <summary>
        /// Reserved Id for the local machine's directory entry. Its string form also serves as that
        /// entry's SID and cache key, so a later search can find the entry again by SID prefix.
        /// </summary>
        internal static Guid LOCAL_MACHINE = new Guid("00000000-0000-0000-0000-000000000002");
        /// <summary>
        /// Set by the first GetAllDomains(pageIndex, pageSize) call after it copies database
        /// domains into the controller's domain cache. Nothing here resets it, so because it is
        /// static, every later call in the process skips the database.
        /// </summary>
        private static volatile bool _isdomainsLoaded = false;

        /// <summary>
        /// Keyed by the trimmed, uppercase domain name, both the full name and the first label.
        /// Entries are never changed in place: a writer copies the dictionary, adds to the copy and
        /// swaps the reference under LOCK, so readers can enumerate the current instance without
        /// locking.
        /// </summary>
        private static volatile Dictionary<string, VGDomainInformation> _domainsCache = new Dictionary<string, VGDomainInformation>();

        /// <summary>
        /// Serialises cache writers, so two threads cannot add the same key or overwrite each
        /// other's swapped copy.
        /// </summary>
        private static readonly object LOCK = new object();

        /// <summary>
        /// Returns the current snapshot. A later load replaces the instance, so a reference held
        /// from here does not see entries added afterwards.
        /// </summary>
        internal Dictionary<string, VGDomainInformation> DomainCache => _domainsCache;

        #endregion

        /// <summary>
        /// Owning controller, which supplies database access, the entity caches and
        /// directory-domain discovery.
        /// </summary>
        private VGCraftController _controller = null;

        internal VGCraftActiveDirectoryHelper(VGCraftController controller)
        {
            _controller = controller;
        }
        /// <summary>
        /// The last twelve hex digits of LOCAL_FOREST's string form. A match on this suffix accepts
        /// any Guid with the same ending, not only LOCAL_FOREST itself.
        /// </summary>
        internal const string LOCAL_FOREST_SUFFIX = "000000000001";

        internal (string Domain, string Username) GetUsernameDomainInfo(string username)
        {
            var usernameDomain = string.Empty;
            if (username.IndexOf('\\') > 0)
            {
                var usernameInfo = username.Split('\\');
                if (usernameInfo.Length != 1)
                {
                    if (usernameInfo.Length != 2 || string.IsNullOrEmpty(usernameInfo[0]))
                    {
                        throw new FormatException("IncorrectUserNameFormat: " + username);
                    }

                    username = usernameInfo[1];
                    usernameDomain = usernameInfo[0];
                }
            }
            else if (username.IndexOf('@') > 0)
            {
                var usernameInfo = username.Split('@');
                if (usernameInfo.Length != 1)
                {
                    if (usernameInfo.Length != 2 || string.IsNullOrEmpty(usernameInfo[0]))
                    {
                        throw new FormatException("IncorrectUserNameFormat: " + username);
                    }

                    // Rebuilds the UPN, so the returned user name keeps its suffix while the
                    // suffix is also returned as the domain.
                    username = $"{usernameInfo[0]}@{usernameInfo[1]}";
                    usernameDomain = usernameInfo[1];
                }
            }
            else
            {
                //If none, username exists only (no domain)
                throw new FormatException("IncorrectUserNameFormat: " + username);
            }
            // Skips the trace only when both parts are blank.
            if(!(string.IsNullOrWhiteSpace(usernameDomain) && string.IsNullOrWhiteSpace(username)))
            {
                VGTrace.WriteVerbose($"Domain: {usernameDomain} | Username: {username}");
            }
            return (usernameDomain, username);
        }

        /// <summary>
        /// Produces the canonical key form: " corp.example.com " becomes "CORP.EXAMPLE.COM". Cache
        /// keys and the keys used to look them up pass through here, so key matching does not
        /// depend on case or surrounding spaces.
        /// </summary>
        private string GetDomainNameFormated(string domainName)
        {
            return domainName.Trim().ToUpperInvariant();
        }
        /// <summary>
        /// Builds a finder request that searches by name, using the formatted name as the entity
        /// name, and lets LoadDomains serve it from the cache or from discovery. Nothing is
        /// returned; callers read _domainsCache afterwards, as FindDomainByName does.
        /// </summary>
        internal void LoadDomainByName(string domainName)
        {
            VGArgumentValidation.CheckForEmptyString(domainName, "domainName");
            VGTrace.WriteVerbose("Loading domain by name: " + domainName, ClassName, "LoadDomainByName");
            VGCraftFinderParams<VGActiveDirectoryDomainFinder> param = new VGCraftFinderParams<VGActiveDirectoryDomainFinder>(VGActiveDirectoryDomainFinder.Default);

            param.Set(VGCraftFinderSubParams.GetActiveDirectoryDomainSearcher(VGActiveDirectoryDomainSearcher.Name));

            var nameKey = GetDomainNameFormated(domainName);
            VGCraftFinderSubParams entityNameParam = null;
            // A whitespace-only input trims to empty, and then no entity name is set on the
            // request.
            if (!string.IsNullOrWhiteSpace(nameKey))
            {
                entityNameParam = VGCraftFinderSubParams.GetEntityName(nameKey);
                param.Set(entityNameParam);
            }
            LoadDomains(param);
        }

        /// <summary>
        /// Same flow as LoadDomainByName but with the SID searcher. The SID is uppercased like a
        /// name, and the SID comparisons further on ignore case, so this still matches.
        /// </summary>
        private void LoadDomainBySID(string domainSID)
        {
            VGArgumentValidation.CheckForEmptyString(domainSID, "domainSID");
            VGTrace.WriteVerbose("Loading domain by SID: " + domainSID, ClassName, "LoadDomainBySID");

            VGCraftFinderParams<VGActiveDirectoryDomainFinder> param = new VGCraftFinderParams<VGActiveDirectoryDomainFinder>(VGActiveDirectoryDomainFinder.Default);

            param.Set(VGCraftFinderSubParams.GetActiveDirectoryDomainSearcher(VGActiveDirectoryDomainSearcher.SID));

            var nameKey = GetDomainNameFormated(domainSID);
            VGCraftFinderSubParams entityNameParam = null;
            if (!string.IsNullOrWhiteSpace(nameKey))
            {
                entityNameParam = VGCraftFinderSubParams.GetEntityName(nameKey);
                param.Set(entityNameParam);
            }
            LoadDomains(param);
        }

        /// <summary>
        /// Looks up by type. EntraID becomes the key "ENTRAID", which TryFindDomainInCache and
        /// FindActiveDirectoryDomains read back with a case-insensitive Enum.TryParse.
        /// </summary>
        internal void LoadDomainByType(VGDomainType domainType)
        {
            VGTrace.WriteVerbose("Loading domain by Type: " + domainType.ToString(), ClassName, "LoadDomainByType");
            VGCraftFinderParams<VGActiveDirectoryDomainFinder> param = new VGCraftFinderParams<VGActiveDirectoryDomainFinder>(VGActiveDirectoryDomainFinder.Default);
            param.Set(VGCraftFinderSubParams.GetActiveDirectoryDomainSearcher(VGActiveDirectoryDomainSearcher.Type));
            
            var nameKey = GetDomainNameFormated(domainType.ToString());
            VGCraftFinderSubParams entityNameParam = null;
            if (!string.IsNullOrWhiteSpace(nameKey))
            {
                entityNameParam = VGCraftFinderSubParams.GetEntityName(nameKey);
                param.Set(entityNameParam);
            }
            LoadDomains(param);
        }

        /// <summary>
        /// Returns a cached domain for the key, or null. An exact dictionary hit is tried first.
        /// Otherwise the values are scanned by the field the searcher names, so a SID or type key
        /// can still find its entry even though entries are not keyed that way.
        /// </summary>
        private VGDomainInformation TryFindDomainInCache(string domainKey, VGActiveDirectoryDomainSearcher domainSearcher)
        {
            VGDomainInformation domainInformation = null;
            if (_domainsCache.TryGetValue(domainKey, out domainInformation))
            {
                VGTrace.WriteVerbose("Domain found in cache by Key : " + domainKey, ClassName, "TryFindDomainInCache");
                return domainInformation;
            }
            else
            {
                VGTrace.WriteVerbose("Try loading domain by searcher: " + domainSearcher.ToString(), ClassName, "TryFindDomainInCache");
                switch (domainSearcher)
                {
                    case VGActiveDirectoryDomainSearcher.Name:                        
                        // The name scan covers entries whose Name differs from their key.
                        // GetVGDomain can attach a configured domain found by directory name to a
                        // short-name key.
                        domainInformation = _domainsCache.Values.Where(x => x.Name.Equals(domainKey, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                        break;
                    case VGActiveDirectoryDomainSearcher.SID:
                        domainInformation = _domainsCache.Values.Where(x => x.DomainSid != null && x.DomainSid.Equals(domainKey, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                        break;
                    case VGActiveDirectoryDomainSearcher.Type:
                        VGDomainType domainType = VGDomainType.ActiveDirectory;
                        // An unparsable key falls back to ActiveDirectory rather than failing, so
                        // a key such as "FOO" returns the first cached Active Directory entry, if
                        // there is one.
                        if (!Enum.TryParse<VGDomainType>(domainKey, true, out domainType))
                        {
                            domainType = VGDomainType.ActiveDirectory;
                        }

                        domainInformation = _domainsCache.Values.Where(x => x.DomainType.Equals(domainType)).FirstOrDefault();
                        break;
                }

                if (domainInformation == null)
                {
                    VGTrace.WriteVerbose("Domain not found in cache by Key : " + domainKey, ClassName, "TryFindDomainInCache");
                }

                return domainInformation;
            }
        }

        /// <summary>
        /// Serves a finder request from the cache when possible. Otherwise it asks the controller
        /// for matching directory domains and caches each one under its full name and, for a dotted
        /// name, under its first label as well. Discovery errors are traced and swallowed, so a
        /// caller sees only a missing cache entry.
        /// </summary>
        private void LoadDomains(VGCraftFinderParams<VGActiveDirectoryDomainFinder> param)
        {
            var name = param.Get <string>(VGCraftFinderParamType.NameEntity);
            name = GetDomainNameFormated(name);

            VGTrace.WriteVerbose("Loading domains for key: " + name, ClassName, "LoadDomains");

            var domainSearcher = param.Get<VGActiveDirectoryDomainSearcher>(VGCraftFinderParamType.VGActiveDirectorySearcher);

            var domain = TryFindDomainInCache(name, domainSearcher);
            if (domain != null)
            {
                VGTrace.WriteVerbose("Domain found in cache: " + name + ". Not finding active directory domain", ClassName, "LoadDomains");
            }
            else
            {
                try
                {
                    VGTrace.WriteVerbose("Domain not found in cache. Finding Active Directory Domain: " + name, ClassName, "LoadDomains");
                    var activeDomains = _controller.FindActiveDirectoryDomains(param);
                    // domainNames is not cleared between directory domains, so later iterations
                    // revisit earlier keys. The ContainsKey checks turn those revisits into
                    // no-ops.
                    List<string> domainNames = new List<string>();
                    // A null or empty discovery result leaves the cache unchanged.
                    if (activeDomains != null && 0 < activeDomains.Count)
                    {
                        foreach (var activeDirectoryDomain in activeDomains)
                        {
                            // Example: "corp.example.com" adds the keys "CORP.EXAMPLE.COM" and
                            // "CORP". Both are built from the same directory domain, so a
                            // qualified logon domain and a short one both resolve.
                            name = GetDomainNameFormated(activeDirectoryDomain.Name);
                            domainNames.Add(name);
                            if (0 < name.IndexOf('.'))
                            {
                                var directDomainNames = name.Split('.').ToArray();
                                if (directDomainNames != null && 0 < directDomainNames.Length)
                                {
                                    domainNames.Add(directDomainNames[0]);
                                }
                            }
                            foreach (var domainName in domainNames)
                            {
                                var _domainKey = GetDomainNameFormated(domainName);
                                // Double-checked test. The unlocked check avoids taking LOCK for
                                // keys already present. The check under LOCK stops two threads
                                // that both missed from adding the same key, which Dictionary.Add
                                // would reject with an exception.
                                if (!_domainsCache.ContainsKey(_domainKey))
                                {
                                    lock (LOCK)
                                    {
                                        if (!_domainsCache.ContainsKey(_domainKey))
                                        {
                                            var vgDomain = GetVGDomain(_domainKey, activeDirectoryDomain);
                                            VGTrace.WriteVerbose("Adding domain " + _domainKey + " in cache", ClassName, "LoadDomains");
                                            // Copy-on-write: the new entry goes into a copy that
                                            // replaces the shared reference in a single
                                            // assignment, so a concurrent reader never enumerates
                                            // a dictionary while it is being modified.
                                            var updatedCache = new Dictionary<string, VGDomainInformation>(_domainsCache);
                                            updatedCache.Add(_domainKey, vgDomain);
                                            _domainsCache = updatedCache;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }

        }

        /// <summary>
        /// Finds the configured domain for a new cache key. It tries the key first, then the
        /// directory name. Only if neither matches does it create a VGDomainInformation with the
        /// directory's Id, the key as its name, empty credentials and the directory's type. In
        /// every case the directory's details are then copied onto the result.
        /// </summary>
        private VGDomainInformation GetVGDomain(string domainCacheKey, VGActiveDirectoryDomain activeDirectoryDomain)
        {

            var allDomains = _controller.Cache.Domain.GetAll();

            var vgDomain = allDomains.Where(x => x.Name.Equals(domainCacheKey, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
            if (vgDomain == null)
            {
                VGTrace.WriteVerbose("Domain not in cache. Creating new VGDomainInformation for AD name: " + activeDirectoryDomain.Name, ClassName, "GetVGDomain");
                vgDomain = allDomains.Where(x => x.Name.Equals(activeDirectoryDomain.Name, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                if (vgDomain == null)
                {
                    vgDomain = new VGDomainInformation(activeDirectoryDomain.DomainId, domainCacheKey, string.Empty, string.Empty, activeDirectoryDomain.DomainType);
                }
            }
            SetDomainInformation(vgDomain, activeDirectoryDomain);
            return vgDomain;
        }
        /// <summary>
        /// Overwrites only the fields that come from the directory: SID, component name, path and
        /// directory name. Id, Name, type and credentials keep their existing values.
        /// </summary>
        private void SetDomainInformation(VGDomainInformation domain, VGActiveDirectoryDomain activeDirectoryDomain)
        {
            domain.DomainSid = activeDirectoryDomain.DomainSid;
            domain.DomainComponentName = activeDirectoryDomain.DomainComponentName;
            domain.Path = activeDirectoryDomain.Path;
            domain.ActiveDirectoryName = activeDirectoryDomain.Name;
        }

        /// <summary>
        /// Loads by SID first, so a cache miss triggers discovery, then scans the cache values.
        /// Returns null when neither the cache nor discovery has a domain with that SID.
        /// </summary>
        internal VGDomainInformation FindDomainBySid(string domainSid)
        {
            LoadDomainBySID(domainSid);
            var domains = _domainsCache.Values;
            VGDomainInformation domainInfo = domains.Where(x => x.DomainSid != null && x.DomainSid.Equals(domainSid, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
            return domainInfo;

        }

        /// <summary>
        /// The final match compares Name with the caller's name as given, not with the trimmed
        /// uppercase key used for loading.
        /// </summary>
        internal VGDomainInformation FindDomainByName(string domainName)
        {
            LoadDomainByName(domainName);
            var domains = _domainsCache.Values;
            VGDomainInformation domainInfo = domains.Where(x => x.Name.Equals(domainName, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
            return domainInfo;
        }
        /// <summary>
        /// Marked obsolete with error set, so any call to this overload fails to compile.
        /// </summary>
        [Obsolete("This method is not in use", true)]
        internal List<VGDomainInformation> GetAllDomains()
        {
            LoadDomains(null);
            var domains = _domainsCache.Values;
            return _domainsCache.Values.ToList();
        }

        /// <summary>
        /// Runs a type load for EntraID, then returns every cached Entra entry, including entries
        /// cached earlier by other lookups.
        /// </summary>
        internal List<VGDomainInformation> GetAllEntraDomains()
        {
            LoadDomainByType(VGDomainType.EntraID);
            var domains = _domainsCache.Values;
            var entraDomains = _domainsCache.Values.Where(x => x.DomainType == VGDomainType.EntraID).ToList();
            return entraDomains;
        }

        /// <summary>
        /// Entra domains get a VGEntraController. Any other domain, including a null one, gets a
        /// VGActiveDirectoryController. FindActiveDirectoryEntries depends on the null case when a
        /// request has no location.
        /// </summary>
        internal VGIDomainController GetDomainController(VGDomainInformation vgDomain)
        {
            if (vgDomain != null && vgDomain.DomainType == VGDomainType.EntraID)
            {
                return new VGEntraController(_controller, vgDomain);
            }
            else
                return new VGActiveDirectoryController(_controller, vgDomain);
        }

        /// <summary>
        /// Fills in a missing SID by asking the domain's controller for its directory domain; a
        /// domain that already has a SID is left alone. A blank SID is still assigned and only
        /// logged. Because an empty string is not null, the refresh is not repeated for that
        /// domain. Any failure is traced and swallowed.
        /// </summary>
        internal void RefreshDomainInformation(VGDomainInformation domain)
        {
            try
            {
                if (domain.DomainSid == null)
                {
                    var activeDirectoryDomain = GetDirectoryDomain(domain);
                    if (activeDirectoryDomain != null)
                    {
                        if (string.IsNullOrWhiteSpace(activeDirectoryDomain.DomainSid))
                        {
                            VGTrace.WriteInfo($"Domain SID is null or empty for '{domain.DomainType.ToString()}' domain: " + domain.Name,
                                ClassName, "RefreshDomainInformation");
                        }
                        domain.DomainSid = activeDirectoryDomain.DomainSid;
                    }

                }
            }
            catch (Exception ex)
            {
                VGTrace.WriteError("Exception: " + ex.Message, ClassName, "RefreshDomainInformation");
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Checks a domain's settings by contacting it and returns the directory domain found.
        /// Controller errors propagate to the caller. Cached connection parameters for the domain's
        /// Id are removed first, so none are left over for this Id when the controller is created.
        /// </summary>
        internal VGActiveDirectoryDomain ValidateDomain(VGDomainInformation domain)
        {
            if (_controller.Cache.ADConnectionParams.KeyExist(domain.Id))
            {
                _controller.Cache.ADConnectionParams.Remove(domain.Id);
            }
            var domainController = GetDomainController(domain);
            // An Entra domain must exist under its name before anything else runs. With
            // client-secret authentication, the credential is loaded onto the controller before
            // GetDirectoryDomain is called.
            if (domain.DomainType == VGDomainType.EntraID)
            {
                // The cast holds because GetDomainController returns a VGEntraController for this
                // domain type.
                var entraDomainControl = (VGEntraController)domainController;
                bool doesDomainExist = entraDomainControl.IsDomainNameExists(domain.Name);
                if (!doesDomainExist)
                {
                    throw new VGInvalidOperationException($"Entra domain not exists with name: " + domain.Name);
                }
                if (domain.DomainTypeInformation is VGEntraInformation)
                {
                    VGEntraInformation entraInformation = domain.DomainTypeInformation as VGEntraInformation;
                    if (entraInformation.AuthenticationType == VGEntraIDAuthenticationType.ClientSecret)
                    {
                        entraDomainControl.LoadClientCredential(entraInformation);
                    }
                }
            }
            var activeParams = domainController.GetDirectoryDomain();
            return activeParams;
        }

        /// <summary>
        /// The last step of ValidateDomain on its own, without removing connection parameters and
        /// without the Entra checks.
        /// </summary>
        internal VGActiveDirectoryDomain GetDirectoryDomain(VGDomainInformation domain)
        {
            var domainController = GetDomainController(domain);
            VGActiveDirectoryDomain activeParams = domainController.GetDirectoryDomain();
            return activeParams;
        }

        /// <summary>
        /// Only the first call in the process reads the database, using that call's page arguments.
        /// After that, the controller's whole domain cache is returned and pageIndex and pageSize
        /// have no effect.
        /// </summary>
        internal VGCraftList<VGDomainInformation> GetAllDomains(int pageIndex, int pageSize)
        {
            List<VGDomainInformation> vgDomains = new List<VGDomainInformation>();
            if (!_isdomainsLoaded)
            {
                VGTrace.WriteVerbose("Getting all domains from database", ClassName, "GetAllDomains");
                var domains = _controller.Connection.GetAllDomains(pageIndex, pageSize);
                if (domains != null && 0 < domains.Count)
                {
                    foreach (var domain in domains)
                    {
                        _controller.Cache.Domain.Set(domain, domain.Id);
                    }
                }
                _isdomainsLoaded = true;
            }
            vgDomains = _controller.Cache.Domain.GetAll();
            return new VGCraftList<VGDomainInformation>(vgDomains);
        }

        /// <summary>
        /// Fills activeDomains with the directory domain for each configured domain. It reuses the
        /// ActiveDomain cache entry whose DomainId equals the domain's Id and queries the domain's
        /// controller only on a miss. Each domain has its own try block, so an unreachable domain
        /// is traced and skipped while the others are still added.
        /// </summary>
        private void SetActiveDirectoryDomain(VGCraftList<VGDomainInformation> domains, List<VGActiveDirectoryDomain> activeDomains)
        {
            var allActiveDomains = _controller.Cache.ActiveDomain.GetAll();
            VGActiveDirectoryDomain activeDomain = null;
            foreach (var vgDomain in domains)
            {
                try
                {
                    activeDomain = allActiveDomains.Where(x => x.DomainId.Equals(vgDomain.Id)).FirstOrDefault();
                    if (activeDomain == null)
                    {
                        var domainController = GetDomainController(vgDomain);
                        activeDomain = domainController.GetDirectoryDomain();
                        _controller.Cache.ActiveDomain.Set(activeDomain, vgDomain.DomainSid);
                    }
                    activeDomains.Add(activeDomain);
                    // Stores the configured domain in the domain cache again, under the directory
                    // domain's Id.
                    _controller.Cache.Domain.Set(vgDomain, activeDomain.DomainId);
                    VGTrace.WriteVerbose("Setting Active Directory Domain: " + vgDomain.Name, ClassName, "SetActiveDirectoryDomain");
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }
        }

        /// <summary>
        /// Collects directory domains in two phases. First, configured domains from the database
        /// are narrowed by searcher and key and resolved through SetActiveDirectoryDomain; a blank
        /// key or an unparsable type keeps all of them. Second, for the Default finder only, the
        /// local forest domains and the local machine entry are appended, taken from the
        /// ActiveDomain cache if present, otherwise discovered and cached. Each phase catches its
        /// own exceptions, so a database failure still leaves the local entries.
        /// </summary>
        internal VGCraftList<VGActiveDirectoryDomain> FindActiveDirectoryDomains(VGCraftFinderParams<VGActiveDirectoryDomainFinder> param)
        {
            List<VGActiveDirectoryDomain> activeDomains = new List<VGActiveDirectoryDomain>();
            List<string> forestDomainNames = new List<string>();
            List<string> currentMachineForestDomainNames = new List<string>();

            VGActiveDirectoryDomainFinder searchType = param.SearchType;

            string domainKey = null;
            if (param.HasParam(VGCraftFinderParamType.NameEntity))
            {
                domainKey = param.Get<string>(VGCraftFinderParamType.NameEntity);
            }

            // The Name searcher is the default when the request does not set one.
            VGActiveDirectoryDomainSearcher domainSearcher = VGActiveDirectoryDomainSearcher.Name;
            if (param.HasParam(VGCraftFinderParamType.VGActiveDirectorySearcher))
            {
                domainSearcher = param.Get<VGActiveDirectoryDomainSearcher>(VGCraftFinderParamType.VGActiveDirectorySearcher);
            }           

            try
            {
                // All rows are requested in one page (index 0, size int.MaxValue) because
                // filtering happens here.
                VGCraftList<VGDomainInformation> allDomains = _controller.Connection.GetAllDomains(0, int.MaxValue);

                if (allDomains != null && 0 < allDomains.Count)
                {                    
                    switch (domainSearcher)
                    {
                        case VGActiveDirectoryDomainSearcher.Name:
                            if (!string.IsNullOrWhiteSpace(domainKey))
                            {
                                allDomains = new VGCraftList<VGDomainInformation>(allDomains.Where(x => x.Name.Equals(domainKey, StringComparison.OrdinalIgnoreCase)).ToList());
                            }
                            break;
                        case VGActiveDirectoryDomainSearcher.SID:
                            if (!string.IsNullOrWhiteSpace(domainKey))
                            {
                                allDomains = new VGCraftList<VGDomainInformation>(allDomains.Where(x => x.DomainSid != null && x.DomainSid.Equals(domainKey, StringComparison.OrdinalIgnoreCase)).ToList());
                            }
                            break;
                        case VGActiveDirectoryDomainSearcher.Type:
                            if (!string.IsNullOrWhiteSpace(domainKey))
                            {
                                if (!Enum.TryParse<VGDomainType>(domainKey, true, out VGDomainType domainType))
                                {
                                    VGTrace.WriteVerbose($"Unknown domain type '{domainKey}'. No filtering applied.", ClassName, "FindActiveDirectoryDomains");
                                }
                                else
                                {
                                    allDomains = new VGCraftList<VGDomainInformation>(allDomains.Where(x => x.DomainType == domainType).ToList());
                                }
                            }
                            break;

                    }
                    SetActiveDirectoryDomain(allDomains, activeDomains);
                }

            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
            // The Name and Defined finders add nothing beyond the configured domains from the
            // first phase.
            switch (searchType)
            {
                case VGActiveDirectoryDomainFinder.Default:
                    var allActiveDomains = _controller.Cache.ActiveDomain.GetAll();
                    IEnumerable<VGActiveDirectoryDomain> filteredActiveDomains = new List<VGActiveDirectoryDomain>();
                    try
                    {
                        if (allActiveDomains != null && 0 < allActiveDomains.Count)
                        {
                            //If cache has LOCAL_FOREST Id then it has OOTB DomainName or Current Domain Name
                            //so no need to search through ForestDomain()
                            filteredActiveDomains = allActiveDomains.Where(x => x.DomainId.ToString().EndsWith(LOCAL_FOREST_SUFFIX, StringComparison.OrdinalIgnoreCase)).ToList();
                        }

                        if (filteredActiveDomains == null || filteredActiveDomains.Count() == 0)
                        {
                            VGTrace.WriteVerbose($"Current Forest Domain not found in cache. Getting Current Forest", ClassName, "FindActiveDirectoryDomains");

                            // Forest.GetCurrentForest throws when the process has no forest
                            // context, for example on a machine that is not joined to a domain.
                            // The catch below traces that and moves on to the local machine step.
                            var curentForest = System.DirectoryServices.ActiveDirectory.Forest.GetCurrentForest();
                            // Disposes the Forest once its domains have been read.
                            using (curentForest)
                            {
                                if (curentForest == null)
                                {
                                    throw new VGInvalidOperationException("Current Forest not found is NULL");
                                }
                                VGTrace.WriteVerbose("CurrentForest found with name : " + curentForest.Name + ".", ClassName, "FindActiveDirectoryDomains");
                                var activeDirectoryContext = new VGActiveDirectoryContext();
                                var forestDomains = activeDirectoryContext.GetForestDomains(curentForest);
                                if (forestDomains != null && 0 < forestDomains.Count)
                                {
                                    VGTrace.WriteVerbose($"Current Forest: {curentForest.Name} has {forestDomains.Count} domains", ClassName, "FindActiveDirectoryDomains");
                                    foreach (var ad in forestDomains)
                                    {
                                        // Cached by DomainId. A later Default search reuses cached
                                        // entries only if their Id ends with LOCAL_FOREST_SUFFIX;
                                        // otherwise it queries the forest again.
                                        _controller.Cache.ActiveDomain.Set(ad, ad.DomainId);
                                        activeDomains.Add(ad);
                                    }
                                }
                            }
                        }
                        else
                        {
                            //Add LOCAL_FOREST Domain, with same as CURRENT_FOREST
                            activeDomains.AddRange(filteredActiveDomains);
                        }
                    }
                    catch (Exception ex)
                    {
                        VGTrace.WriteVerbose("Exception in Current Forest: " + ex.Message, ClassName, "FindActiveDirectoryDomains");
                        VGTrace.TraceException(ex);
                    }
                    
                    try
                    {
                        // The local machine entry is marked by using LOCAL_MACHINE's string form
                        // as its SID, and this filter finds it again by that prefix.
                        var currentMachineDomainSID = LOCAL_MACHINE.ToString();
                        filteredActiveDomains = allActiveDomains.Where(x => x.DomainSid != null && x.DomainSid.StartsWith(currentMachineDomainSID, StringComparison.OrdinalIgnoreCase)).ToList();
                        if (filteredActiveDomains == null || filteredActiveDomains.Count() == 0)
                        {
                            VGTrace.WriteVerbose("Current local machine domain not found in cache", ClassName, "FindActiveDirectoryDomains");
                            // An ADSI WinNT path that binds to the local computer object rather
                            // than to a domain.
                            var localMachineName = $"WinNT://{Environment.MachineName},computer";
                            DirectoryEntry entry = new DirectoryEntry(localMachineName);

                            var vgDomain = new VGActiveDirectoryDomain(entry, LOCAL_MACHINE);
                            vgDomain.SetDomainSid(currentMachineDomainSID);
                            // Cached under the same string, so repeated Default searches reuse
                            // this entry instead of creating a new DirectoryEntry.
                            _controller.Cache.ActiveDomain.Set(vgDomain, currentMachineDomainSID);
                            activeDomains.Add(vgDomain);
                        }
                        else
                        {
                            activeDomains.AddRange(filteredActiveDomains);
                        }
                    }
                    catch (Exception ex)
                    {
                        VGTrace.WriteVerbose("Exception in Local machine domain: " + ex.Message, ClassName, "FindActiveDirectoryDomains");
                        VGTrace.TraceException(ex);
                    }
                    break;
                case VGActiveDirectoryDomainFinder.Name:
                    break;
                case VGActiveDirectoryDomainFinder.Defined:
                    break;
                default:
                    break;
            }

            VGCraftList<VGActiveDirectoryDomain> vgActiveDirectoryDomains = new VGCraftList<VGActiveDirectoryDomain>(activeDomains);
            return vgActiveDirectoryDomains;
        }


        #region Search AD entities 

        /// <summary>
        /// Convenience overload that packs the location, filter, paging and search pattern into a
        /// Default entry-finder request.
        /// </summary>
        internal VGCraftList<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGIActiveDirectoryLocation location, VGActiveDirectorySearch.SearchFilter searchFilter,
            string searchPattern, int pageIndex, int pageSize)
        {
            VGCraftFinderParams<VGActiveDirectoryEntryFinder> param = new VGCraftFinderParams<VGActiveDirectoryEntryFinder>(VGActiveDirectoryEntryFinder.Default);
            param.Set(VGCraftFinderSubParams.GetActiveDirectoryILocation(location));
            param.Set(VGCraftFinderSubParams.GetActiveDirectoryFilter(searchFilter));
            param.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            param.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            param.Set(VGCraftFinderSubParams.GetEntityName(searchPattern));
            return FindActiveDirectoryEntries(param);
        }

        /// <summary>
        /// Works out which domain the location belongs to, passes the request to that domain's
        /// controller and wraps the page of results it returns. TotalRecords is set only when the
        /// controller reports a non-zero total; otherwise it is left unset.
        /// </summary>
        internal VGCraftList<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param)
        {
            List<VGActiveDirectoryEntity> vgActiveDirectoryEntities = new List<VGActiveDirectoryEntity>();

            int totalEntities = 0;

            VGIActiveDirectoryLocation activeDirectoryILocation = null;
            if (param.HasParam(VGCraftFinderParamType.ActiveDirectoryILocation))
            {
                activeDirectoryILocation = param.Get<VGIActiveDirectoryLocation>(VGCraftFinderParamType.ActiveDirectoryILocation);
            }

            VGDomainInformation domainInformation = null;
            if (activeDirectoryILocation != null)
            {
                // Guid.Empty, LOCAL_FOREST, any Id ending with LOCAL_FOREST_SUFFIX, and
                // LOCAL_MACHINE are not looked up in the cache or the database.
                if (activeDirectoryILocation.DomainId == Guid.Empty || activeDirectoryILocation.DomainId == LOCAL_FOREST || activeDirectoryILocation.DomainId.ToString().EndsWith(LOCAL_FOREST_SUFFIX) || activeDirectoryILocation.DomainId == LOCAL_MACHINE)
                {
                    //Creating Fake VGDomainInformation for LOCAL_FOREST or Empty Domain
                    //As this information is not in use.
                    domainInformation = new VGDomainInformation(activeDirectoryILocation.DomainId, activeDirectoryILocation.Name, string.Empty, string.Empty, VGDomainType.ActiveDirectory);
                }
                else
                {
                    // Checks the cache first, then the database, and caches the database result by
                    // its Id for the next search.
                    domainInformation = _controller.Cache.Domain.GetEntityById(activeDirectoryILocation.DomainId);
                    if (domainInformation == null)
                    {
                        domainInformation = _controller.Connection.GetDomain(activeDirectoryILocation.DomainId);
                        _controller.Cache.Domain.Set(domainInformation, domainInformation.Id);
                    }
                }
            }
            // A request without a location leaves domainInformation null, which
            // GetDomainController maps to the Active Directory controller.
            var domainController = GetDomainController(domainInformation);


            vgActiveDirectoryEntities = domainController.FindActiveDirectoryEntries(param, out totalEntities);


            VGCraftList<VGActiveDirectoryEntity> searchEntries = new VGCraftList<VGActiveDirectoryEntity>(vgActiveDirectoryEntities);
            if(totalEntities != 0)
            {
                searchEntries.TotalRecords = totalEntities;
            }
            return searchEntries;
        }

        #endregion

        /// <summary>
        /// Checks the required settings for each domain type and throws on the first missing or
        /// invalid value. Active Directory domains need a user name and a password. Entra domains
        /// have both cleared and instead need VGEntraInformation with a client Id, a tenant Id and
        /// an authentication type other than None. Domains of any other type only need a name.
        /// </summary>
        internal void ValidateDomainValues(VGDomainInformation domain)
        {
            VGArgumentValidation.CheckForNullReference(domain, "domain");
            VGArgumentValidation.CheckForEmptyString(domain.Name, "Name");
            if(domain.DomainType == VGDomainType.ActiveDirectory)
            {
                VGArgumentValidation.CheckForEmptyString(domain.UserName, "UserName");
                VGArgumentValidation.CheckForEmptyString(domain.Password, "Password");
            }
            else if(domain.DomainType == VGDomainType.EntraID)
            {
                domain.UserName = string.Empty;
                domain.Password = string.Empty;                
                VGArgumentValidation.CheckForNullReference(domain.DomainTypeInformation, "DomainTypeInformation");
                if (!(domain.DomainTypeInformation is VGEntraInformation))
                {
                    throw new VGInvalidOperationException("Invalid domain type information for Entra");
                }
                VGEntraInformation entraInformation = domain.DomainTypeInformation as VGEntraInformation;
                VGArgumentValidation.CheckForEmptyString(entraInformation.ClientId, "ClientId");
                VGArgumentValidation.CheckForEmptyString(entraInformation.TenantId, "TenantId");
                if (entraInformation.AuthenticationType == VGEntraIDAuthenticationType.None)
                {
                    throw new VGInvalidOperationException("Invalid Entra Authentication Type selected");
                }
                // User-credential authentication needs both a username and a password in
                // UserCredentials.
                if (entraInformation.AuthenticationType == VGEntraIDAuthenticationType.UserCredentials)
                {
                    if (entraInformation.UserCredentials == null)
                    {
                        throw new VGInvalidOperationException("User credentials not found");
                    }
                    VGArgumentValidation.CheckForEmptyString(entraInformation.UserCredentials.Username, "Username");
                    VGArgumentValidation.CheckForEmptyString(entraInformation.UserCredentials.Password, "Password");
                }
                if (entraInformation.AuthenticationType == VGEntraIDAuthenticationType.ClientSecret)
                {
                    var clientSecrets = entraInformation.ClientCredentials;
                    if (clientSecrets == null || clientSecrets.Count == 0)
                    {
                        throw new VGInvalidOperationException("Client credentials not found");
                    }

                    // Get existing secret values (SecretId != Guid.Empty) - decrypt them for comparison
                    var existingClientCredentials = clientSecrets
                        .Where(x => x.SecretId != Guid.Empty)
                        .Select(x => VGDatabaseHelper.DecryptValue(x.ClientSecret));

                    // Get new secret values (SecretId == Guid.Empty) - plain text
                    var newClientCredentials = clientSecrets
                        .Where(x => x.SecretId == Guid.Empty)
                        .Select(x => x.ClientSecret);

                    // Check if any new secret value is already used by an existing credential
                    if (newClientCredentials != null && 0 < newClientCredentials.Count())
                    {
                        // Example: a stored credential with a non-empty SecretId whose value
                        // decrypts to "s1", plus a new entry with SecretId Guid.Empty and value
                        // "s1", makes hasDuplicate true and the method throws. Contains uses
                        // default string equality, which is ordinal and case-sensitive, so "S1"
                        // would pass.
                        bool hasDuplicate = newClientCredentials.Any(newSecret =>
                            existingClientCredentials.Contains(newSecret));

                        if (hasDuplicate)
                        {
                            throw new VGInvalidOperationException(SR.DuplicateClientCredentialMessage);
                        }
                    }
                }
            }
        }

    }
}
