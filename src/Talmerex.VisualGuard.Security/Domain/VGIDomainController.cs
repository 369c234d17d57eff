/*
 * Contract for reaching a directory domain: reading the domain, searching its entries, checking a
 * user name and password, and testing whether an e-mail address is already used.
 */
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.Domain
{
    public interface VGIDomainController
    {
        VGActiveDirectoryDomain GetDirectoryDomain();

        /// <summary>
        /// Returns the matching entries and reports a total separately through the out parameter
        /// totalCount.
        /// </summary>
        List<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param, out int totalCount);

        VGAuthentificationModuleResponse Authenticate(string userName, string password);

        bool IsDuplicateEmailAddress(VGIPrincipalInformation principal, string emailAddress);
    }
}
