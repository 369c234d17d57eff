using System;

namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Result of an authentication: the status flags returned by the identity module.
    /// </summary>
    [Serializable]
    public class VGAuthenticationState : VGOperationResult
    {
        private VGAuthenticationStatus status;

        public VGAuthenticationState(VGAuthenticationStatus status)
        {
            this.status = status;
        }

        public VGAuthenticationStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>True when the status holds the Failure flag.</summary>
        public override bool IsFailed
        {
            get { return (status & VGAuthenticationStatus.Failure) == VGAuthenticationStatus.Failure; }
        }

        public override string ToString()
        {
            return status.ToString();
        }
    }
}
