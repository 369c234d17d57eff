using System;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    /// <summary>
    /// An MFA option as the sign-in page lists it: the available MFA of the authentication response
    /// (or an enrollment entry) with the texts shown for it.
    /// </summary>
    public class VGMFAAvailableExtension
    {
        public VGMFAAvailableExtension(VGMFAAvailable available)
        {
            Id = available.Id;
            RequestId = available.RequestId;
            TransportMode = available.TransportMode;
            AuthenticationMode = available.AuthenticationMode;
            DestinationDisplay = available.DestinationDisplay;
            ExpirationTime = available.ExpirationTime;
        }

        public VGMFAAvailableExtension(Guid requestId, VGMFATransportMode transportMode)
        {
            RequestId = requestId;
            TransportMode = transportMode;
        }

        public Guid Id { get; set; }

        public Guid RequestId { get; set; }

        public VGMFATransportMode TransportMode { get; set; }

        public VGMFAAuthMode AuthenticationMode { get; set; }

        public string DestinationDisplay { get; set; }

        public int ExpirationTime { get; set; }

        public bool NeedEnrollment { get; set; }

        public string EnrollmentUrl { get; set; }

        public string MFAOptionMessage { get; set; }

        public string MFASelectedOptionMessage { get; set; }
    }
}
