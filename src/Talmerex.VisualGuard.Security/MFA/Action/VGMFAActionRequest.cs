/*
 * Carries one MFA step from caller to service: the request id, the chosen MFA method id, the
 * action to run and, for OTP, the code typed by the user.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using System;

namespace Talmerex.VisualGuard.Security.MFA.Action
{
	[Serializable]
	public class VGMFAActionRequest
	{
		public VGMFAAction MFAAction { get; set; } = VGMFAAction.None;

		public VGMFAActionRequest(Guid requestId, Guid selectMFAId)
			: base()
		{
			this.RequestId = requestId;
			this.SelectMFAId = selectMFAId;
		}

        public VGMFAActionRequest(Guid requestId, 
            Guid selectMFAId,
            VGMFAAction mfaAction)
            : base()
        {
            this.RequestId = requestId;
            this.SelectMFAId = selectMFAId;
            this.MFAAction = mfaAction;
        }

        public Guid RequestId { get; private set; }

		public Guid SelectMFAId { get; private set; }

		public string SecureCode { get; private set; }

		/// <summary>
		/// Trims the code (null stays null) and switches the action to AuthenticateOTP whatever it
		/// was before, so this one call turns the request into an OTP check.
		/// </summary>
		public void SetOTP(string secureCode)
		{
			this.SecureCode = secureCode?.Trim();
			MFAAction = VGMFAAction.AuthenticateOTP;
        }
	}
}
