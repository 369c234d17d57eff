using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent the first name. This class allow to store the <see cref="FirstName"/> into an <see cref="VGIdentityFirstNameClaim"/>.
    /// </summary>
    [Serializable]
    public class VGIdentityFirstNameClaim : VGIdentityFirstNameReadOnlyClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// The first name.
        /// </summary>
        public new string FirstName
        {
            get => base.FirstName;
            set => base.FirstName = value;
        }
    }
}
