namespace Talmerex.VisualGuard.Security.IdentityModule
{
    /// <summary>
    /// Represents the transfert between the VGAuthenticationModule and VGIdentityLoading.
    /// </summary>
    public interface VGIIdentityLoading
    {
        /// <summary>
        /// Gets the VG user id of the loadding user.
        /// </summary>
        string VGUserID
        {
            // VG user id handed from the authentication module to identity loading.
            get;
        }

        /// <summary>
        /// Checks the VG user is a virtual identity.
        /// </summary>
        bool IsVirtualIdentity
        {
            // True when the user has no stored VG account.
            get;
        }
    }
}
