/*
 * Holds a web service login result: the principal, plus authentication and authorization outcomes,
 * each kept as both a status and a state object.
 */
using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.VGServer.Model
{
	using Talmerex.VisualGuard.Security.Permission;

	public class VGWebServiceAuthentication
	{
		public VGWebServiceAuthentication()
		{
			this.AuthenticationStatus = VGAuthenticationStatus.Failure;
			// Each state is built from a Failure status, so a new instance reports failure in both
			// forms; the auto-property setters never keep a status and its state in sync.
			this.AuthenticationState = new VGAuthenticationState(this.AuthenticationStatus);

			this.AuthorizationStatus = VGAuthorizationStatus.Failure;
			this.AuthorizationState = new VGAuthorizationState(this.AuthorizationStatus);
		}

		public VGWebServicePrincipal Principal { get; set; }

		public VGAuthenticationState AuthenticationState { get; set; }
		public VGAuthenticationStatus AuthenticationStatus { get; set; }

		public VGAuthorizationState AuthorizationState { get; set; }
		public VGAuthorizationStatus AuthorizationStatus { get; set; }

	}
}
