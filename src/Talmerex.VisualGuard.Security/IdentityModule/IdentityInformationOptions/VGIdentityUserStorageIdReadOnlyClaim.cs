using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents information owned by the identity of the user.
    /// </summary>
    [Serializable]
    public class VGIdentityUserStorageIdReadOnlyClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public const string Id = "VG_UserStorageId";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityUserStorageIdReadOnlyClaim"/> class.
        /// </summary>
        public VGIdentityUserStorageIdReadOnlyClaim() : base(true, Id)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityUserStorageIdReadOnlyClaim"/> class.
        /// </summary>
        public VGIdentityUserStorageIdReadOnlyClaim(string userStorageId) : this()
        {
            UserStorageId = userStorageId;
        }


        /// <summary>
        /// The user storage that manages the user's password
        /// </summary>
        public string UserStorageId { get; internal set; }


    }
}
