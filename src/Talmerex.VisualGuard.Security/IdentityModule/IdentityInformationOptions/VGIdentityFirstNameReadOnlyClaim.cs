using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents information owned by the identity of the user.
    /// </summary>
    [Serializable]
    public class VGIdentityFirstNameReadOnlyClaim : VGIdentityClaim
    {
        internal const string Id = "VG_FirstName";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityFirstNameReadOnlyClaim"/> class.
        /// </summary>
        public VGIdentityFirstNameReadOnlyClaim() : base(true, Id)
        {
        }

        /// <summary>
        /// The first name.
        /// </summary>
        public string FirstName { get; internal set; }
    }
}
