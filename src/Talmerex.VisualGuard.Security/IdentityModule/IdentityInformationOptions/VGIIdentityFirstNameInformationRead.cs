namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Read-only view of the user's first name.
    /// </summary>
    public interface VGIIdentityFirstNameInformationRead
    {
        /// <summary>
        /// Get the first name.
        /// </summary>
        string FirstName { get; }
    }
}
