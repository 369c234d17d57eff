using System;
using System.Xml.Serialization;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents information owned by the identity of the user.
    /// </summary>
    [Serializable]
    public class VGIdentityUserNameReadOnlyClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        public const string Id = "VG_UserName";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityUserNameReadOnlyClaim"/> class.
        /// </summary>
        public VGIdentityUserNameReadOnlyClaim() : base(true, Id)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityUserNameReadOnlyClaim"/> class.
        /// </summary>
        /// <param name="username">The user name.</param>
        public VGIdentityUserNameReadOnlyClaim(string username): this()
        {
            Username = username;
        }

        /// <summary>
        /// Identity of the user. Must be unique
        /// </summary>
        public string Username { get; internal set; }
    }
}
