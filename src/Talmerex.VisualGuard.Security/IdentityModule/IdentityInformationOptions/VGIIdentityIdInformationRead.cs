namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Interface for get user infommatiojn read only
    /// </summary>
    public interface VGIIdentityIdInformationRead
    {
        /// <summary>
        /// Get user id.
        /// </summary>
        /// <value>User id.</value>
        string Id { get; }
    }
}
