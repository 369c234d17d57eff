namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Read-only username contract. Implementers return int.MaxValue from UsernameMaxLength when a
    /// source imposes no length limit.
    /// </summary>
    public interface VGIIdentityUserNameInformationRead
    {
        /// <summary>
        /// Get user username.
        /// </summary>
        /// <value>Username.</value>
        string Username { get; }

        /// <summary>
        /// Get username max length.
        /// </summary>
        /// <value>Username max length.</value>
        /// <remarks>If there isn't a max length, return Int32.MaxValue</remarks>
        int UsernameMaxLength { get; }
    }
}
