using Talmerex.VisualGuard.Security.MFA.Enrollment;
using System;
using System.Security.Principal;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// Defines the data contract in response to the <see cref="VGAuthenticationRequest"/> request.
    /// </summary>
    [Serializable()]
    public sealed class VGAuthenticationResponse : VGAuthenticationState
    {
        /// <summary>
        /// The MFA list starts out empty, not null, so callers can enumerate it straight away.
        /// </summary>
        internal VGAuthenticationResponse(IIdentity identity, VGAuthenticationStatus status)
            : base(status)
        {
            this.Identity = identity;
            this.MFAAvailables = new List<VGMFAAvailable>();
        }


        /// <summary>
        /// The identity and status pass through the base constructors first; the rest is then
        /// copied from the craft response.
        /// </summary>
        internal VGAuthenticationResponse(VGAuthentificationCraftResponse craftResponse) : this(craftResponse.Identity, craftResponse.Status)
        {
            // This replaces the empty list with the craft response's list, which may be null if
            // the craft response was given a null collection.
            MFAAvailables = craftResponse.MFAAvailables;
            AuthenticationEnrollmentRequest = craftResponse.EnrollmentRequest;
            // RequestId and AuthenticationRequestId are two separate values, and both are copied.
            RequestId = craftResponse.RequestId;
            AuthenticationRequestId = craftResponse.AuthenticationRequestId;
            ExceptionDetails = craftResponse.ExceptionDetails;
        }

        /// <summary>The user cancelled the authentication.</summary>
        public bool IsCanceled
        {
            get { return (Status & VGAuthenticationStatus.ProcessCanceled) == VGAuthenticationStatus.ProcessCanceled; }
        }

        /// <summary>The user must enroll a second factor before signing in.</summary>
        public bool IsMFAEnrollmentRequired
        {
            get { return (Status & VGAuthenticationStatus.MFA_EnrollmentRequired) == VGAuthenticationStatus.MFA_EnrollmentRequired; }
        }

        /// <summary>The user must authenticate with a second factor (one of <see cref="MFAAvailables"/>).</summary>
        public bool IsMFAAuthenticationRequired
        {
            get { return (Status & VGAuthenticationStatus.MFA_AuthenticationRequired) == VGAuthenticationStatus.MFA_AuthenticationRequired; }
        }

        /// <summary>
        /// The unique identifier of the authentication request.
        /// </summary>
        public Guid AuthenticationRequestId { get; private set; }

        /// <summary>
        /// This holds error details for internal use and has no public getter.
        /// </summary>
        internal Exception ExceptionDetails { get; set; }

        /// <summary>
        /// The authentication request unique identifer
        /// </summary>
        public Guid RequestId { get; private set; }

        /// <summary>
        /// The user indentity returned by the authentication service. 
        /// </summary>
        public IIdentity Identity { get; private set; }

        /// <summary>
        /// Gets the <see cref="VGAuthenticationMFAEnrollmentRequest"/> object.
        /// </summary>
        public VGAuthenticationMFAEnrollmentRequest AuthenticationEnrollmentRequest { get; private set; }

        /// <summary>
        /// Gets a <see cref="VGMFAAvailable"/> list including all MFA available for the user, at the moment of the authentication request.
        /// </summary>
        public IReadOnlyCollection<VGMFAAvailable> MFAAvailables { get; private set; }
    }
}
