namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// The authentication gate checks this flag before accepting a user.
    /// </summary>
    public interface VGIIdentityApprovalSystem
    {
        /// <summary>
        /// Get or set approval status of user. 
        /// </summary>
        /// <value>'true' if user can be authentified, otherwise 'false'.</value>
        bool IsApproved { get; set; }
    }
}
