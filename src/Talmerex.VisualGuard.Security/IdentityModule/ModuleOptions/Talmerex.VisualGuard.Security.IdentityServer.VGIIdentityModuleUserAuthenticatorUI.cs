using Talmerex.VisualGuard.Security.AuthenticationModule;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Declares operations complementaries for authenticators UI controls.
    /// </summary>
    /// <overloads>
    /// AuthenticatorCommonUI.
    /// </overloads>
    public interface VGIIdentityModuleUserAuthenticatorUI
    {
        /// <summary>
        /// Validates user inputs.
        /// </summary>
        /// <returns><c>true</c>if inputs are well formatted</returns>
        bool ValidateInputControls();
        /// <summary>
        /// Builds the credential from the inputs; call it only after ValidateInputControls has
        /// returned true.
        /// </summary>
        VGICredential GetCredential();
    }
}
