using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent a user storage. This class allow to store the <see cref="UserStorageId"/> into an <see cref="VGPrincipal"/>.
    /// </summary>
    [Serializable]
    public class VGIdentityUserStorageIdClaim : VGIdentityUserStorageIdReadOnlyClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// The user storage that manage the user's password
        /// </summary>
        public new string UserStorageId
        {
            get => base.UserStorageId;
            set => base.UserStorageId = value;
        }
    }
}
