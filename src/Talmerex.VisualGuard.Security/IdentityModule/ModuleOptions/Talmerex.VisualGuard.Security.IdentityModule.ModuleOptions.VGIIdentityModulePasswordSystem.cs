using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a password system for VisualGuard software.
    /// </summary>
    [VGModuleFeature("Password System", "VGIIdentityModulePasswordSystem", "User can authenticate himself/herself by the password", "Password System")]
    public interface VGIIdentityModulePasswordSystem
    {
        /// <summary>
        /// Return PasswordLength max size.
        /// </summary>
        int PasswordMaxLength
        {
            // Upper bound on password length, which callers use to validate input.
            get;
        }
    }
}
