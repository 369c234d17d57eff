using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a mechanism that synchronizes the Module's attributes with VG attributes.
    /// The module synchronizes the new attribute value in VG Database and Custom Storage by the module.
    /// </summary>
    [VGModuleFeature("Set Module Profile Values for synchronization", "VGIModuleSetProfileSyncManager", " The user or administrator can set the value of the custom attributes, and the module synchronizes the new value in VG Database and Custom Storage by the module", "Profile Attributes")]
    public interface VGIModuleSetProfileSyncManager : VGIModuleGetProfileSyncManager
    {
        /// <summary>
        /// Sets the module profile values for synchronisation.
        /// </summary>
        VGModuleProfileSyncValueCollection SetModuleProfileValues(VGIIdentityModuleUserIdentity user, VGModuleProfileSyncValueCollection vgModuleProfileValues);
    }
}
