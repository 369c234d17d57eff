using System;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represent the date of any interaction with an identity and this date is the ValidFrom. This class allow to store the <see cref="LastActivityDate"/> and <see cref="LastLoginDate"/> into an <see cref="VGIdentity"/>.
    /// </summary>
    [Serializable]
    [Obsolete("Don't use it, you need to use VGIdentityLastAuthenticatedTimeClaim",false)]
    public class VGIdentityDateClaim : VGIdentityDateReadClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// The last date of modifying an identity's identity.
        /// </summary>
        public new DateTime LastActivityDate
        {
            get => base.LastActivityDate;
            set => base.LastActivityDate = value;
        }

        /// <summary>
        /// The last date of login a identity's on an application.
        /// </summary>
        public new DateTime LastLoginDate
        {
            get => base.LastLoginDate;
            set => base.LastLoginDate = value;
        }
    }
}
