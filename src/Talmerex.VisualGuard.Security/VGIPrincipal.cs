/*
 * Contract for a signed-in principal, extending IPrincipal. It covers role tests by Guid or name,
 * permission lookups and tests, application access checks, the token, profile values, and
 * read-only views of granted, contextual and selected groups and roles. Contextual groups and
 * roles are chosen through the Select methods. The current overloads take a VGSecurityRuntime and
 * return VGAuthorizationStatus flags, while the ByRuntime forms return nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Runtime;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Security
{
    public interface VGIPrincipal : IPrincipal
    {
        /// <summary>
        /// Redeclared with new, so the interface carries two Identity members; one public IIdentity
        /// property on a class satisfies both.
        /// </summary>
        new IIdentity Identity { get; }
        bool IsInRole(Guid roleId);
        bool IsInRole(string role);
        VGGrantedRole[] Roles { get; }
        VGIPermission GetPermission(string fullname); 
        VGIPermission GetPermission(Guid id);
        string RepositoryId { get; }
        bool CanAccessApplication(string applicationName);
        bool CanAccessApplication(Guid applicationId);
        bool CanAccessApplication(VGApplication application);
        /// <summary>
        /// Obsolete as an error, so any call fails to compile, yet every implementer must still
        /// define it.
        /// </summary>
        [Obsolete("Use new method SelectContextualGroupsByRuntimeContext", true)]
        void SelectContextualGroups(List<VGGrantedGroup> groups);
        /// <summary>
        /// The overloads without a runtime only raise a warning when used; each has a replacement
        /// that takes a VGSecurityRuntime.
        /// </summary>
        [Obsolete("Use the method SelectContextualGroups(VGSecurityRuntime runtime, List<VGContextualGroup> groups)", false)]
        VGAuthorizationStatus SelectContextualGroups(List<VGContextualGroup> groups);
        VGAuthorizationStatus SelectContextualGroups(VGSecurityRuntime runtime, List<VGContextualGroup> groups);
        [Obsolete("Use the method SelectContextualGroup(VGSecurityRuntime runtime, VGContextualGroup group)", false)]
        VGAuthorizationStatus SelectContextualGroup(VGContextualGroup group);
        VGAuthorizationStatus SelectContextualGroup(VGSecurityRuntime runtime, VGContextualGroup group);
        [Obsolete("Use the method SelectContextualRole(VGSecurityRuntime runtime, VGGrantedRole role)", false)]
        VGAuthorizationStatus SelectContextualRole(VGGrantedRole role);
        [Obsolete("Use the method SelectContextualRoles(VGSecurityRuntime runtime, List<VGGrantedRole> roles)", false)]
        VGAuthorizationStatus SelectContextualRoles(List<VGGrantedRole> roles);
        VGAuthorizationStatus SelectContextualRoles(VGSecurityRuntime runtime, List<VGGrantedRole> roles);
        VGAuthorizationStatus SelectContextualRole(VGSecurityRuntime runtime, VGGrantedRole role);
        void SelectContextualGroupByRuntime(VGContextualGroup group);
        void SelectContextualGroupsByRuntime(List<VGContextualGroup> groups);
        void SelectContextualRoleByRuntime(VGGrantedRole role);
        void SelectContextualRolesByRuntime(List<VGGrantedRole> roles);
        List<string> GetAllUsersId();
        bool HasPermission(string fullname);
        bool HasPermission(Guid id);
        bool HasPermission(Guid id, bool includeVGPermissions);
        VGMembershipPermissionAccess MembershipPermission { get; }
        /// <summary>
        /// Follows the Try pattern: the bool reports the lookup result, and the implementer must
        /// assign the out value on every path.
        /// </summary>
        bool TryGetPermission(Guid id, out VGIPermission permission);
        bool TryGetPermission(string fullname, out VGIPermission permission);
        /// <summary>
        /// Obsolete as an error, like the list-of-granted-groups overload; its message points to
        /// VGSecurityManager.Runtime instead.
        /// </summary>
        [Obsolete("If you need VGSecurityRuntime, you can use VGSecurityManager.Runtime", true)]
        VGSecurityRuntime Runtime { get; }
        VGToken Token { get; }
        List<VGPermission> GetAllCurrentPermissions();
        VGProfileValueCollectionExtended ProfileValues { get; }
        ReadOnlyCollection<VGGrantedGroup> GrantedGroups { get; }
        ReadOnlyCollection<VGGrantedGroup> Groups { get; }
        ReadOnlyCollection<VGContextualGroup> ContextualGroups { get; }
        ReadOnlyCollection<VGContextualGroup> SelectedContextualGroups { get; }
        ReadOnlyCollection<VGGrantedRole> ContextualRoles { get; }
        ReadOnlyCollection<VGGrantedRole> SelectedContextualRoles { get; }
    }
}
