using System.Net;

namespace Talmerex.VisualGuard.Security.VGMFAService.Entity
{
    public class VGMFAResponse : VGMFAResponseBase
    {
        /// <summary>
        /// Returns a MessageId from either VG_MFA_SENDEMAIL.action or VG_MFA_SENDSMS.action
        /// <para>Can be used to track Delivery Status of SMS or Email.</para>
        /// </summary>
        public string MessageId { get; set; }

        /// <summary>
        /// Returns VGMFAResponse.ResponseStatus if supported by AuthMode.
        /// <para>Used to detect a custom state.</para>
        /// </summary>
        public ResponseStatus ResponseStatus { get; set; } = ResponseStatus.Failed;

        /// <summary>
        /// Gets Http Protocol VGMFAResponse.StatusCode for where supported by AuthMode.
        /// <para>Used to detect a failure code such as HttpStatus.MethodFailure for VGMFA/SMS/Email/OTP Specific Failures</para>
        /// </summary>
        public HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// Returns ErrorMessage if supported by AuthMode.
        /// <para>Used to detect a custom specified message or reason for VGMFA/SMS/Email/OTP Specific Failures</para>
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}
