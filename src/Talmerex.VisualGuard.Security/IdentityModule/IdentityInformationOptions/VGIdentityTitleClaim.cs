using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent the title. This class allow to store the <see cref="Title"/> into an <see cref="VGIdentityTitleReadOnlyClaim"/>.
    /// </summary>
    [Serializable]
    public class VGIdentityTitleClaim : VGIdentityTitleReadOnlyClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// The title 
        /// </summary>
        public new string Title
        {
            get => base.Title;
	        set => base.Title = value;
	    }
    }
}
