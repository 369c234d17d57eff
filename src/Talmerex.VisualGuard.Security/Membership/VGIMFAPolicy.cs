/*
 * Declares a membership MFA policy with grace logins, scope, session length and transport
 * preferences.
 */
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;

namespace Talmerex.VisualGuard.Security.Membership
{
	public interface VGIMFAPolicy : VGIMembershipObject
	{
		int? GraceLogin { get; set; }
		bool IsEnabled { get; set; }
		bool CanSkipIfUserIsNotMFAEnabled { get; set; }
		/// <summary>
		/// Preference is read-only: change it only through SetPreference and RemovePreference, and
		/// check one mode pair with HasPreference.
		/// </summary>
		List<MFAPriority> Preference { get; }
		void SetPreference(MFAPriority preference);
		void RemovePreference(MFAPriority preference);
		bool HasPreference(VGMFATransportMode transportMode, VGMFAAuthMode authMode);
		VGMFAScopeInformation Scope { get; set; }
		int? SessionDuration { get; set; }
		VGMFAPolicySessionDurationType SessionDurationType { get; set; }
	}
}
