using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a mechanism to handle a complex scenario to retrive a user id for change password, ...
    /// </summary>
    [VGModuleFeature("Get UserId by Credential", "VGIIdentityModuleGetUserIdByCredential", "The module supports a complex scenario", "User Operation")]
    public interface VGIIdentityModuleGetUserIdByCredential
    {
        /// <summary>
        /// Gets the user identifier by credential.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <returns>the user identifier depends on the credential.</returns>
        string GetUserIdByCredential(VGICredential credential);
    }
}
