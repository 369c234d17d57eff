using System;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity
{
    /// <summary>
    /// Class of VGMFAEnrollmentRequestClass
    /// It can base on a VGMFAIdentity.
    /// </summary>
    public sealed class VGMFAEnrollmentRequest
    {
        /// <summary>
        /// Constructor used when Destination value available e.g. when Enrollment triggered from Business application layer
        /// </summary>
        /// <param name="requestId"></param>
        /// <param name="destination"></param>
        public VGMFAEnrollmentRequest(Guid requestId, string destination)
        {
            // The destination is not validated, so a null or empty value is kept as given.
            RequestId = requestId;
            Destination = destination;
        }

        /// <summary>
        /// Constructor used when Destination value not available e.g. when Enrollment triggered from VG Module layer then Destination is null
        /// </summary>
        /// <param name="requestId"></param>
        public VGMFAEnrollmentRequest(Guid requestId)
        {
            // Destination stays null with this constructor.
            RequestId = requestId;
        }

        /// <summary>
        /// Indicates requestId
        /// </summary>
        public Guid RequestId { get; set; }
        /// <summary>
        /// indicates destination
        /// </summary>
        public string Destination { set; get; }

        /// <summary>
        /// indicates secure Code
        /// </summary>
        public string SecureCode { set; get; }
    }
}
