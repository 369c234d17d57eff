namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using Talmerex.VisualGuard.Security.IdentityServer;
    
    /// <summary>
    /// Represents the entity manager API for Identity Application Client.
    /// </summary>
    public interface VGIIdentityAppClientEntityManager : VGIEntityManager<VGIdentityAppClientInformation> {

        /// <summary>
        /// Finds Identity Application Client.
        /// </summary>
        /// <param name="args"><see cref="VGIdentityAppClientArgs"/> Arguments.</param>
        /// <returns>List of <see cref="VGIdentityAppClientInformation"/>.</returns>
        VGCraftList<VGIdentityAppClientInformation> FindIdentityAppClients(VGIdentityAppClientArgs args);
    }
}
