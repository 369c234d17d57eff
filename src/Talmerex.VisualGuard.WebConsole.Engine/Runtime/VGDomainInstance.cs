/*
 * Exposes domain and Active Directory operations to the web console by passing each call to
 * VGSecurityManager.Runtime.Domains. The list of Active Directory domains is the one thing cached:
 * GetAllActiveDirectoryDomains fills the injected cache under the key "vgdomains".
 * GetActiveDirectoryDomainById then reads that cached list if it is there. Every other method is a
 * direct pass-through.
 */
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.WebConsole.Engine.Cache;
using static Talmerex.VisualGuard.Security.Domain.ActiveDirectory.VGActiveDirectorySearch;
using Talmerex.VisualGuard.Security.Common;


namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    public class VGDomainInstance : VGWebConsoleRuntimeBase
    {
        #region Constructors

        public VGDomainInstance(VGICacheBase memoryCache)
        {
            _vgMemoryCache = memoryCache;
        }

        /// <summary>
        /// Both domain-listing methods read this cache under the same "vgdomains" key, so they must
        /// agree on the key and on the stored type, List&lt;VGActiveDirectoryDomain&gt;.
        /// </summary>
        protected readonly VGICacheBase _vgMemoryCache;
        
        #endregion  Constructors


        public VGIActiveDirectoryAccount GetActiveDirectoryAccount(VGIActiveDirectoryLocation location, string ldapPath)
        {
            return VGSecurityManager.Runtime.Domains.GetActiveDirectoryAccount(location, ldapPath);
        }

        /// <summary>
        /// Gets the active directory domains.
        /// </summary>
        public List<VGActiveDirectoryDomain> GetAllActiveDirectoryDomains()
        {
            var domains = new List<VGActiveDirectoryDomain>();

            // On a cache miss the full list is loaded once and stored, so later calls return the
            // same cached list instance without querying again.
            if (!_vgMemoryCache.TryGet("vgdomains", out domains))
            {
                domains = VGSecurityManager.Runtime.Domains.GetAllActiveDirectoryDomains();
                _vgMemoryCache.Add("vgdomains", domains);
            }

            return domains;
        }
        public VGActiveDirectoryDomain GetDomainByName(string domainName)
        {
            return VGSecurityManager.Runtime.Domains.GetActiveDomainByName(domainName);
        }

        public VGActiveDirectoryDomain GetActiveDirectoryDomainById(Guid domainId)
        {
            var domains = new List<VGActiveDirectoryDomain>();

            // If the list has not been cached yet, the lookup goes straight to the runtime and
            // does not fill the cache.
            if (!_vgMemoryCache.TryGet("vgdomains", out domains))
            {
                return VGSecurityManager.Runtime.Domains.GetActiveDomainById(domainId);
            }

            // Returns the type's default when no cached domain has this id.
            return domains.Where(x => x.DomainId == domainId).FirstOrDefault();
        }


        /// <summary>
        /// totalRecords is set by the runtime call and gives the full match count, not the size of
        /// the returned page.
        /// </summary>
        public List<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGIActiveDirectoryLocation location, SearchFilter filter, string searchName, int pageIndex, int pageSize, out int totalRecords)
        {
            return VGSecurityManager.Runtime.Domains.FindActiveDirectoryEntries(location, filter, searchName, pageIndex, pageSize, out totalRecords);
        }


        public VGDomain GetDomainById(Guid id)
        {
            return VGSecurityManager.Runtime.Domains.GetDomain(id);
        }


        public List<VGDomain> GetAllDomains()
        {
            return VGSecurityManager.Runtime.Domains.GetAllDomains();
        }


        public void UpdateDomain(VGDomain domain)
        {
            VGSecurityManager.Runtime.Domains.UpdateDomain(domain);
        }

        /// <summary>
        /// Same search as the overload above, with a sort column and direction added.
        /// </summary>
        public List<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGIActiveDirectoryLocation location, SearchFilter filter, string searchName, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            return VGSecurityManager.Runtime.Domains.FindActiveDirectoryEntries(location, filter, searchName, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }
    }
}
