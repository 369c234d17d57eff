using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    /// <summary>
    /// Interface for an identity server client provider
    /// </summary>
    interface IVGIdentityServerClientProvider : VGICraftConnection

    {

        /// <summary>
        /// Access to the Acces Token;
        /// </summary>
        string AccessToken { get; set; }
    }
}
