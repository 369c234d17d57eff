namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Implemented by sources that follow the product's password policy. It joins the password
    /// data, the login dates and the forced-change and grace-login values the authentication gate
    /// reads.
    /// </summary>
    public interface VGIIdentitySupportedVGPasswordPolicy : VGIIdentityPasswordSystem,
                                                            VGIIdentityDateInformation,
                                                            VGIIdentityDateInformationRead
    {
        /// <summary>
        /// Indicate to authentication gate if user must change his password.
        /// </summary>
        /// <value>'true' if user must change his password, otherwise 'false'.</value>
        bool MustChangePasswordAtNextLogon { get; set; }

        /// <summary>
        /// Get grace password login count.
        /// This property is called when a user is not approved. For each retry, authentication gate call this property.
        /// </summary>
        /// <value>Return grace login count.</value>
        int GraceLoginCount { get; }
    }
}
