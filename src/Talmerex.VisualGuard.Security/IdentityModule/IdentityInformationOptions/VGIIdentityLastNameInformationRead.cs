namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Read-only view of the user's last name.
    /// </summary>
    public interface VGIIdentityLastNameInformationRead
    {
        /// <summary>
        /// Get the last name.
        /// </summary>
        string LastName { get; }
    }
}
