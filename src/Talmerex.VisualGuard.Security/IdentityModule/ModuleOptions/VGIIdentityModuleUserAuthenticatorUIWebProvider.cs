using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents the authenticator control's provider.
    /// </summary>
    [VGModuleFeature("UserAuthentication UserControl Provider For Web", "VGIIdentityModuleUserAuthenticatorUIWebProvider", "User can authenticate by Web technology by the VGLoginForm", "Custom Authentication UI UserControl Provider")]
    public interface VGIIdentityModuleUserAuthenticatorUIWebProvider : VGIIdentityModuleUserAuthenticatorUIProvider
    {
        /// <summary>
        /// Returns the customized UI for the authenticator module.
        /// </summary>
        VGIIdentityModuleUserAuthenticatorUIWebForm GetAuthenticatorControlForWebForm();
    }
}
