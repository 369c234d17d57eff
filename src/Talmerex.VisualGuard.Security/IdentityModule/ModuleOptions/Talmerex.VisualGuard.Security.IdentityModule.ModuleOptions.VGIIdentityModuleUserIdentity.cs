/*
 * User identity passed to module operations such as update, delete, lock changes and password
 * changes; it has only getters, so those operations cannot alter it through this interface.
 */
using System;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents an 'user identity' that it is authenticated by VisualGuard.
    /// </summary>
    public interface VGIIdentityModuleUserIdentity
    {
        /// <summary>
        /// User details as a claim set, the same type that CreateUser receives.
        /// </summary>
        VGClaimSet Claims { get; }
        bool IsLocked { get; }
        bool IsApproved { get; }
        /// <summary>
        /// Names the identity module that the user belongs to.
        /// </summary>
        string IdentityModuleName { get; }
        string Email { get; }
        DateTime CreationDate { get; }
    }
}
