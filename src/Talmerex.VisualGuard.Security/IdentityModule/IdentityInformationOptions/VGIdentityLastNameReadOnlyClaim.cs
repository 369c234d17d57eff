using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents information owned by the identity of the user.
    /// </summary>
    [Serializable]
    public class VGIdentityLastNameReadOnlyClaim : VGIdentityClaim
    {
        internal const string Id = "VG_LastName";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityLastNameReadOnlyClaim"/> class.
        /// </summary>
        public VGIdentityLastNameReadOnlyClaim() : base(true, Id)
        {
        }

        /// <summary>
        /// The last name.
        /// </summary>
        public string LastName { get; internal set; }
    }
}
