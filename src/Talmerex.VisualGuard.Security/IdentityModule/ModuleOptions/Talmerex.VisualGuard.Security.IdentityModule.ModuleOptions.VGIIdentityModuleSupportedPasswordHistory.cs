/*
 * Module feature for custom password-history rules; it combines the VG password-policy,
 * password-system and activity-date contracts and adds one check of a candidate new password
 * against a given user's history.
 */
using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a 'change password' for VisualGuard software.
    /// </summary>
    [VGModuleFeature("Custom Password History", "VGIIdentityModuleSupportedPasswordHistory", "Module supports the custom rules for checking 'password history'.", "Password System")]
    public interface VGIIdentityModuleSupportedPasswordHistory : VGIIdentityModuleSupportedVGPasswordPolicy, VGIIdentityModulePasswordSystem, VGIIdentityModuleActivityDate
    {
        bool CheckPasswordHistory(VGIIdentityModuleUserIdentity user, string newPassword);
    }
}
