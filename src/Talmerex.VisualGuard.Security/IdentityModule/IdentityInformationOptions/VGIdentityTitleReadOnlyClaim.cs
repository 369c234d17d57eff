using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents information owned by the identity of the user.
    /// </summary>
    [Serializable]
    public class VGIdentityTitleReadOnlyClaim : VGIdentityClaim
    {
        internal const string Id = "VG_Title";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityTitleReadOnlyClaim"/> class.
        /// </summary>
        public VGIdentityTitleReadOnlyClaim() : base(true, Id)
        {

        }

        /// <summary>
        /// The title.
        /// </summary>
        public string Title { get; internal set; }
    }
}
