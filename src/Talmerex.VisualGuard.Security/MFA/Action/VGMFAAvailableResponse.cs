/*
 * Answer to an available-MFA query, tied back by request id; it holds the methods found, empty by
 * default, and an enrollment request that stays null unless set.
 */
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.Membership;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.MFA.Action
{
	[Serializable]
	public sealed class VGMFAAvailableResponse
	{
		internal VGMFAAvailableResponse(Guid requestId)
		{
			this.RequestId = requestId;
		}


		public Guid RequestId { get; private set; }

		public IReadOnlyCollection<VGMFAAvailable> AvailableMFA { get; set; } = new List<VGMFAAvailable>();

		public VGAuthenticationMFAEnrollmentRequest EnrollmentRequest { get; set; } = null;
	}
}
