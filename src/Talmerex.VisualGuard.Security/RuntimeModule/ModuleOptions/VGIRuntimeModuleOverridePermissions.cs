using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.RuntimeModule.ModuleOptions
{
    /// <summary>
    /// Defines a runtime module feature that overrides the permissions.
    /// </summary>
    public interface VGIRuntimeModuleOverridePermissions : VGIRuntimeModuleFeature
    {
        /// <summary>
        /// Overrides the runtime permissions.
        /// </summary>
        /// <param name="args">The identity arguments.</param>
        /// <param name="lstPermissions">The permissions.</param>
        /// <returns>The overridden permissions.</returns>
        List<VGPermission> OverrideRuntimePermissions(VGRuntimeModuleIdentityArgs args, List<VGPermission> lstPermissions);
    }
}
