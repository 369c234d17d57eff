using Talmerex.VisualGuard.Security.Module.ModuleOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents the authenticator control's provider.
    /// </summary>
    [VGModuleFeature("UserAuthentication UserControl Provider For WinForm", "VGIIdentityModuleUserAuthenticatorUIWinProvider", "User can authenticate by Winform technology by the VGLoginForm", "Custom Authentication UI UserControl Provider")]
    public interface VGIIdentityModuleUserAuthenticatorUIWinProvider : VGIIdentityModuleUserAuthenticatorUIProvider
    {
        /// <summary>
        /// Returns the customized UI for the authenticator module.
        /// </summary>
        VGIIdentityModuleUserAuthenticatorUIWinForm GetAuthenticatorControlForWinForm();
    }
}
