using Talmerex.VisualGuard.Security.MFA.Enrollment;
using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{
    /// <summary>
    /// Class of VGMFAEnrollmentResponseClass
    /// It can base on a VGMFAIdentity.
    /// </summary>
    [Serializable]
    public class VGMFAEnrollmentResponse
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="status"></param>
        /// <param name="requestId"></param>
        public VGMFAEnrollmentResponse(VGMFAEnrollmentStatus status, Guid requestId)
        {
            // EnrollmentResponseData is not set here and remains null until internal code assigns
            // it.
            Status = status;
            RequestId = requestId;
        }

        /// <summary>
        /// Indicates response status
        /// </summary>
        public VGMFAEnrollmentStatus Status { get; set; }

        /// <summary>
        /// Indicates requestId
        /// </summary>
        public Guid RequestId { get; set; }

        /// <summary>
        /// Internal, so callers outside the assembly cannot see the response data.
        /// </summary>
        internal VGIEnrollmentResponseData EnrollmentResponseData { get; set; }
    }
}
