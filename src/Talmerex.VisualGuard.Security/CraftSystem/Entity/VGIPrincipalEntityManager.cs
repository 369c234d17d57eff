namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System.Collections.Generic;
    using Talmerex.VisualGuard.Security.Repository.Principal;
    using Talmerex.VisualGuard.Security.Role;

    /// <summary>
    /// Represents the entity manager API for principal.
    /// </summary>
    public interface VGIPrincipalEntityManager : VGIEntityManager<VGIPrincipalInformation>
    {
        #region Methods

        /// <summary>
        /// Returns a List&lt;string&gt; rather than a VGCraftList, so it takes no paging arguments.
        /// </summary>
        List<string> GetAllModuleNameByAllUserContent();

        /// <summary>
        /// Finds principal.
        /// </summary>
        /// <param name="principalArgs">The principal args.</param>
        /// <returns></returns>
        VGCraftList<VGIPrincipalInformation> FindPrincipals(VGPrincipalFinderArgs principalArgs);

        /// <summary>
        /// Refreshes all principals in repository.
        /// </summary>
        void RefreshAllPrincipal();

        /// <summary>
        /// Gets the principal count for one module name.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <returns>the count of principal for one module</returns>
        int GetPrincipalCount(string moduleName);

        /// <summary>
        /// Gets restricted count of principal for specified userId and module name.
        /// </summary>
        /// <param name="userId">User id.</param>
        /// <param name="moduleName">Module name.</param>
        /// <returns><br/>The restricted count of principal.</returns>
        int GetPrincipalRestrictedCount(List<string> userId, string moduleName);

        #endregion Methods
    }
}
