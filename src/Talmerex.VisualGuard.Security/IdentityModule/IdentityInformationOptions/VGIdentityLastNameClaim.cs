using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent the last name. This class allow to store the <see cref="LastName"/> into an <see cref="VGIdentityLastNameReadOnlyClaim"/>.
    /// </summary>
    [Serializable]
    public class VGIdentityLastNameClaim : VGIdentityLastNameReadOnlyClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// The last name. 
        /// </summary>
        public new string LastName
        {
	        get => base.LastName;
            set => base.LastName = value;
        }
    }

}
