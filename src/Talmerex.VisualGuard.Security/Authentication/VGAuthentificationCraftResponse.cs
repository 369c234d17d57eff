using System;
using System.Collections.Generic;
using System.Security.Principal;

using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.MFA;

namespace Talmerex.VisualGuard.Security.Authentication
{
    /// <summary>
    /// Defines the data contract in response to the <see cref="VGAuthenticationRequest"/> request.
    /// </summary>
    [Serializable()]
    public sealed class VGAuthentificationCraftResponse
    {
        #region Internal constructors
        /// <summary>
        /// The MFA list starts empty, not null; the enrollment request, the tokens and the
        /// exception are left unset.
        /// </summary>
        internal VGAuthentificationCraftResponse(Guid requestId, string userId, IIdentity identity, VGAuthenticationStatus status)
        {
            this.MFAAvailables = new List<VGMFAAvailable>();
            this.UserId = userId;
            this.Identity = identity;
            this.Status = status;
            this.RequestId = requestId;
        }

        /// <summary>
        /// The given collection replaces the empty list, even when it is null.
        /// </summary>
        internal VGAuthentificationCraftResponse(Guid requestId, string userId, IIdentity identity, VGAuthenticationStatus status,
            IReadOnlyCollection<VGMFAAvailable> mfaAvailables) : this(requestId, userId, identity, status)
        {

            this.MFAAvailables = mfaAvailables;
        }

        internal VGAuthentificationCraftResponse(VGAuthentificationModuleResponse authResponseModule)
            : this(authResponseModule.RequestId, authResponseModule.UserId, authResponseModule.Identity, authResponseModule.Status)
        {

            // The module's list is taken only when it has items, so an empty module list keeps
            // this instance's own empty list; a null module list throws here.
            if (0 < authResponseModule.MFAAvailables.Count)
            {
                this.MFAAvailables = authResponseModule.MFAAvailables;
            }

            // A null enrollment request from the module leaves the property unset.
            if (authResponseModule.EnrollmentRequest != null)
            {
                EnrollmentRequest = authResponseModule.EnrollmentRequest;
            }
            this.ExceptionDetails = authResponseModule.ExceptionDetails;

            AuthenticationRequestId = authResponseModule.AuthenticationRequestId;
        }

        #endregion

        /// <summary>
        /// The authentication request unique identifer
        /// </summary>
        public Guid RequestId { get; private set; }
      
        /// <summary>
        /// The unique identifier of the authentication request.
        /// </summary>
        public Guid AuthenticationRequestId { get; private set; }
      
        internal Exception ExceptionDetails { get; set; }
      
        internal IReadOnlyCollection<VGMFAAvailable> MFAAvailables { get; private set; }

        /// <summary>
        /// Gets the <see cref="VGAuthenticationMFAEnrollmentRequest"/> object.
        /// </summary>
        internal VGAuthenticationMFAEnrollmentRequest EnrollmentRequest { get; set; }

        /// <summary>
        /// The identifier of the authenticated user.
        /// </summary>
        internal string UserId { get; set; }

        /// <summary>
        /// Provides information on the authentication user identity.
        /// </summary>
        public IIdentity Identity { get; set; }

        /// <summary>
        /// Provides information on the authentication status.
        /// </summary>
        public VGAuthenticationStatus Status { get; set; }

        /// <summary>
        /// Provides information on the authentication user access token.
        /// </summary>
        public String AccessToken { get; set; }

        /// <summary>
        /// Provides information on the authentication user refresh token.
        /// </summary>
        public String RefreshToken { get; set; }

        /// <summary>
        /// Provides information on the authentication user expires in.
        /// </summary>
        public Int32 ExpiresIn { get; set; }

    }
}
