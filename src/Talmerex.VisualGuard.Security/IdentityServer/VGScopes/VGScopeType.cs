/*
 * Declares the scope kinds that a scope object reports through VGIScope.ScopeType.
 */
using System;

namespace Talmerex.VisualGuard.Security.IdentityServer.VGScopes
{
    public interface VGIScope
    {
      VGScopeType ScopeType { get; }
    }

    [Serializable]
    public enum VGScopeType
    {
        VGActivityDate,
        VGApplications,
        VGRoles,
        VGPermissions,
        VGToken,
        VGIsLocked,
        VGIsApproved,
        VGProfile,
        VGDeveloper,
        /// <summary>
        /// The explicit 101 leaves 9 to 100 unused, and VGRoleApi follows as 102.
        /// </summary>
        VGUserApi=101,
        VGRoleApi
    }
}
