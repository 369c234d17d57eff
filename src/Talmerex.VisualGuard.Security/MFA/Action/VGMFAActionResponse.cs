/*
 * Result of an MFA action for one request id; it starts as Failure with no available methods and
 * no enrollment request, and only this assembly can create it.
 */
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.Membership;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.MFA.Action
{
	[Serializable]
	public sealed class VGMFAActionResponse
	{
		internal VGMFAActionResponse(Guid requestId)
		{
			this.RequestId = requestId;
			this.Status = VGMFAActionStatus.Failure;
		}

		public Guid RequestId { get; private set; }

		public VGMFAActionStatus Status { get; set; } = VGMFAActionStatus.Failure;

		public IReadOnlyCollection<VGMFAAvailable> MFAAvailables { get; set; } = new List<VGMFAAvailable>();

		public VGAuthenticationMFAEnrollmentRequest EnrollmentRequest { get; set; }
	}
}
