using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a mechanism that manage the profile's attributes of the current module.
    /// Some modules have custom attributes (Age, Salary, etc..), and it can provide these attributes to VG.
    /// </summary>
    [VGModuleFeature("Get Module's Profile attributes", "VGIIdentityModuleGetProfileAttributes", "The module has some custom attributes (Age, Salary, etc..), and it can provide these attributes to VG", "Profile Attributes")]
    public interface VGIIdentityModuleGetProfileAttributes
    {
        /// <summary>
        /// Gets the module profile attributes.
        /// </summary>
        List<VGIdentityModuleProfileAttribute> GetModuleProfileAttributes();
    }
}
