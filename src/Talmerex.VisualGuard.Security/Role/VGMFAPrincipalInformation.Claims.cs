using System;

namespace Talmerex.VisualGuard.Security.Role
{
    internal sealed partial class VGMFAPrincipalInformation
    {
        /// <summary>Sets the e-mail claim with the date it was given.</summary>
        public void SetEmailAddress(string emailAddress, DateTime utcNow)
        {
            Claims.SetEmail(emailAddress, utcNow);
        }

        /// <summary>Sets the mobile-number claim with the date it was given.</summary>
        public void SetMobileNumber(string mobileNumber, DateTime utcNow)
        {
            Claims.SetMobileNumber(mobileNumber, utcNow);
        }
    }
}
