using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    /// <summary>
    /// This class represents the mobile number that is used for the OTP authentification and the SMS sent. This class allow to store the  <see cref="VGIdentityMobileNumberClaim"/> into an <see cref="VGIdentity"/>.
    /// </summary>
    [Serializable]
    public class VGIdentityMobileNumberClaim : VGIdentityMobileNumberReadOnlyClaim, VGIIdentityInformationWritable
    {
        /// <summary>
        /// The mobile number of the user.
        /// </summary>
        public new string MobileNumber
        {
            get => base.MobileNumber;
        }

    }
}
