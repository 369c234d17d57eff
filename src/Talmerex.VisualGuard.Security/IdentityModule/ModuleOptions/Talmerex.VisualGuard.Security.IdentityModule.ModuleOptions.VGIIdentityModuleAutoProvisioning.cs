using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents the options for the Auto Provisioning
    /// </summary>
    [VGModuleFeature("Auto Provisioning", "VGIIdentityModuleAutoProvisioning", "This module supports necessary specifications to support auto provisioning or auto registrations for the user", "Misc")]
    public interface VGIIdentityModuleAutoProvisioning
    {
        /// <summary>
        /// Provides the flag to Enable or Disable Auto Provisioning functionality
        /// </summary>
        bool AutoProvisionIsEnabled { get; }
    }
}
