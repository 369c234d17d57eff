using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent an comment. This class allow to store the comment into an <see cref="VGIdentityCommentReadOnlyClaim"/>.
    /// </summary>
    [Serializable]
    public class VGIdentityCommentClaim : VGIdentityCommentReadOnlyClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// The comment 
        /// </summary>
        public new string Comment
        {
            get => base.Comment;
	        set => base.Comment = value;
	    }
    }
}
