using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent an identity claim to use to obtains information about modifying the password at the next user’s logon.
    /// This class allow to store the <see cref="MustChangePasswordAtNextLogon"/> into an <see cref="VGPrincipal"/>.
    /// </summary>
    [Serializable]
    public class VGIdentityPasswordMustChangePasswordAtNextLogonClaim : VGIdentityClaim
    {
        internal const string Id = "VG_PasswordMustChangePasswordAtNextLogon";

        internal VGIdentityPasswordMustChangePasswordAtNextLogonClaim() : base(true, Id)
        {
            MustChangePasswordAtNextLogon  = false;
        }

        /// <summary>
        /// MustChangePasswordAtNextLogon
        /// </summary>
        public bool MustChangePasswordAtNextLogon { get; set; }

    }
}
