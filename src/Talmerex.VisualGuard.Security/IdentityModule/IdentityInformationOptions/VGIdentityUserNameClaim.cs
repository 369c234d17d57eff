using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent a user name. This class allow to store the user name into an <see cref="VGPrincipal"/>.
    /// </summary>
    [Serializable]
    public class VGIdentityUserNameClaim : VGIdentityUserNameReadOnlyClaim, VGIIdentityInformationWritable
    {

        /// <summary>
        /// Identity of the user. Must be unique
        /// </summary>
        public new string Username
        {
            get => base.Username;
            set => base.Username = value;
        }
    }
}
