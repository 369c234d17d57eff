using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents the authenticator control's provider.
    /// </summary>
    [VGModuleFeature("UserAuthentication UserControl Provider For WPF", "VGIIdentityModuleUserAuthenticatorUIWPFProvider", "User can authenticate by WPF technology by the VGLoginForm", "Custom Authentication UI UserControl Provider")]
    public interface VGIIdentityModuleUserAuthenticatorUIWPFProvider : VGIIdentityModuleUserAuthenticatorUIProvider
    {
        /// <summary>
        /// Returns the customized UI for the authenticator module.
        /// </summary>
        VGIIdentityModuleUserAuthenticatorUIWPF GetAuthenticatorControlForWPF();
    }
}
