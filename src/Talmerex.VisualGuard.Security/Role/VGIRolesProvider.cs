/*
 * Declares the contract that resolves a principal for an identity, or an anonymous principal,
 * reporting the outcome as an authorization status, along with the information managers it draws
 * on; a separate service builds such a provider from a repository item cache manager.
 */
using System;
using System.ComponentModel;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Role
{
    /// <summary>
    /// Defines a provider of the roles of a principal.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal interface VGIRolesProvider
    {
        /// <summary>
        /// The principal comes back through the out parameter, and the returned status tells how
        /// the lookup ended.
        /// </summary>
        VGAuthorizationStatus GetRoles(IIdentity userIdentity, out VGIPrincipal principal);

        VGAuthorizationStatus GetAnonymousRoles(out VGIPrincipal principal);

        VGAuthorizationStatus GetAnonymousRoles(IIdentity identity, out VGIPrincipal principal);

        event VGPermissionsLoadingEventHandler PermissionsLoading;

        VGIApplicationInformation Application { get; }

        VGIInformationManager PrincipalManager { get; }

        VGIInformationManager PermissionSetManager { get; }

        VGIInformationManager RoleManager { get; }

        bool IsAnonymousSessionSupported { get; }

        void SetPermissionSetCache(VGIPermissionSetCache cache);

        int GetMaxUsers(DateTime utcNow);

        bool AllowsWindowsAccounts { get; }

        bool AllowsWindowsGroups { get; }

        /// <summary>
        /// Gives a provider bound to another cache manager, the same input the roles service takes.
        /// </summary>
        VGIRolesProvider Duplicate(VGIRepositoryItemCacheManager cacheManager);
    }

    /// <summary>
    /// Defines a service that returns a roles provider.
    /// </summary>
    internal interface VGIRolesService
    {
        VGIRolesProvider GetRolesProvider(VGIRepositoryItemCacheManager cache);
    }
}
