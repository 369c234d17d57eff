/*
 * Holds a JSON reply for MFA enrollment: a result flag, a message, and whether a mobile number or
 * an email is required.
 */
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Controllers.MFAEnrollment
{
    public class MFAEnrollmentJsonResponse
    {
        #region Properties

        public bool result { get; set; }
        public string message { get; set; }
        public bool isMobileRequired { get; set; }
        public bool isEmailRequired { get; set; }

        #endregion Properties
    }
}
