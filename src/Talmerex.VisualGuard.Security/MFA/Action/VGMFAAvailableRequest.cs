/*
 * Asks which MFA methods are available; the request id is either supplied by the caller or, with
 * the parameterless constructor, a fresh Guid.
 */
using Talmerex.VisualGuard.Security.MFA.Enrollment;
using Talmerex.VisualGuard.Security.Membership;
using System;

namespace Talmerex.VisualGuard.Security.MFA.Action
{
	[Serializable]
	public sealed class VGMFAAvailableRequest
	{
		public VGMFAAvailableRequest(Guid requestId)
			: base()
		{
			this.RequestId = requestId;
		}

		public VGMFAAvailableRequest()
			: base()
		{
			this.RequestId = Guid.NewGuid();
		}

		public Guid RequestId { get; private set; }
	}
}
