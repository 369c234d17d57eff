namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Writable username. The value is expected to be unique within its module.
    /// </summary>
    public interface VGIIdentityUserNameInformation : VGIIdentityUserNameInformationRead
    {
        /// <summary>
        /// Get or set username.
        /// </summary>
        /// <value>Username, must be unique.</value>
        string Username { get; set; }
    }
}
