using Talmerex.VisualGuard.Security.AuthenticationModule;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// Represents a converter from an identity to a credential.
    /// </summary>
    public interface VGIIdentityModuleCredentialConvertor
    {
        /// <summary>
        /// Turns an identity string into a credential this module can authenticate.
        /// </summary>
        VGICredential CredentialConvertor(string identity);
    }
}
