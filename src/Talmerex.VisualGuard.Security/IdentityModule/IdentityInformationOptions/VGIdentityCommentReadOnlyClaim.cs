using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// Represents information owned by the identity of the user.
    /// </summary>
    [Serializable]
    public class VGIdentityCommentReadOnlyClaim : VGIdentityClaim
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        internal const string Id = "VG_Comment";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGIdentityCommentReadOnlyClaim"/> class.
        /// </summary>
        public VGIdentityCommentReadOnlyClaim() : base(true, Id)
        {
        }

        /// <summary>
        /// The comment
        /// </summary>
        public string Comment { get; internal set; }
    }
}
