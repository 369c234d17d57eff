using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a mechanism that synchronizes the Module's attributes with VG attributes, when user authenticates.
    /// The module synchronizes all custom attributes with VG User profile attributes.
    /// </summary>
    [VGModuleFeature("Get Module Profile Values for synchronization", "VGIModuleGetProfileSyncManager", "When the user authenticates by VG, the module synchronizes all custom attributes with VG User profile attributes", "Profile Attributes")]
    public interface VGIModuleGetProfileSyncManager
    {
        /// <summary>
        /// Gets the module profile values for synchronisation.
        /// </summary>
        void GetModuleProfileValues(VGIIdentityModuleUserIdentity user, VGModuleProfileSyncValueCollection vgModuleProfileValues);
    }
}
