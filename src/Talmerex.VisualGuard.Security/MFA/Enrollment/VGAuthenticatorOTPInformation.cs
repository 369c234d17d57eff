/*
 * Holds what an authenticator app needs to register an OTP account: issuer, label and secret key,
 * fixed by the internal constructor and exposed read-only as enrollment response data.
 */
using Talmerex.VisualGuard.Security.Common;
using System;

namespace Talmerex.VisualGuard.Security.MFA.Enrollment
{
    [Serializable]
    public class VGAuthenticatorOTPInformation : VGIEnrollmentResponseData
    {
        internal VGAuthenticatorOTPInformation(string issuer,
            string labelInfo, 
            string secret)
        {
            this.Issuer = issuer;
            this.LabelInfo = labelInfo;
            this.SecretKey = secret;
        }

        public string SecretKey { get; private set; }
        public string Issuer { get; private set; }
        public string LabelInfo { get; private set; }
    }
}
