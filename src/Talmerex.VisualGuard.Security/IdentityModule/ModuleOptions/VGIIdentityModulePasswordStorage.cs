using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a password storage system for VisualGuard software.
    /// </summary>
    /// <remarks>
    /// It can provide the password if user forgot the password.
    /// </remarks>
    [VGModuleFeature("Allow Get Password", "VGIIdentityModuleGetPassword", "User can get the password in clear format.", "Password System")]
    public interface VGIIdentityModulePasswordStorage : VGIIdentityModulePasswordStorageSystem, VGIIdentityModulePasswordSystem
    {
        /// <summary>
        /// Get clear password from password storage.
        /// It is not recommended to store password in clear, cause a clear password is a security risk.
        /// </summary>
        VGIdentityPasswordStorageClaim GetPassword(VGICredential credential);
    }
}
