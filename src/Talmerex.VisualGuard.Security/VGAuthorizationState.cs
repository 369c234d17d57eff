using System;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Result of the loading of the security (roles, groups and permissions) of a user.
    /// </summary>
    [Serializable]
    public sealed class VGAuthorizationState : VGOperationResult
    {
        private readonly VGAuthorizationStatus status;

        public VGAuthorizationState(VGAuthorizationStatus status)
        {
            this.status = status;
        }

        public VGAuthorizationStatus Status
        {
            get { return status; }
        }

        public override bool IsFailed
        {
            get { return (status & VGAuthorizationStatus.Failure) == VGAuthorizationStatus.Failure; }
        }

        /// <summary>
        /// The authentication status that tells the same result: a user not found or not
        /// authorized keeps that reason, any other failure is a plain failure.
        /// </summary>
        /// <summary>True when the repository version does not match this runtime.</summary>
        public bool IsVersionNotCompatible
        {
            get { return (status & VGAuthorizationStatus.VersionNotCompatible) == VGAuthorizationStatus.VersionNotCompatible; }
        }

        public VGAuthenticationStatus ConvertToAuthenticationStatus()
        {
            return ConvertToAuthenticationStatus(status);
        }

        /// <summary>The authentication status that tells the same result as an authorization status.</summary>
        public static VGAuthenticationStatus ConvertToAuthenticationStatus(VGAuthorizationStatus status)
        {
            if ((status & VGAuthorizationStatus.Failure) != VGAuthorizationStatus.Failure)
                return VGAuthenticationStatus.Success;
            VGAuthenticationStatus result = VGAuthenticationStatus.Failure;
            if ((status & VGAuthorizationStatus.UserNotFound) == VGAuthorizationStatus.UserNotFound)
                result |= VGAuthenticationStatus.UserNotFound;
            if ((status & VGAuthorizationStatus.UserNotAuthorized) == VGAuthorizationStatus.UserNotAuthorized)
                result |= VGAuthenticationStatus.UserNotAuthorized;
            if ((status & VGAuthorizationStatus.ProcessCanceled) == VGAuthorizationStatus.ProcessCanceled)
                result |= VGAuthenticationStatus.ProcessCanceled;
            return result;
        }

        public override string ToString()
        {
            return status.ToString();
        }
    }
}
