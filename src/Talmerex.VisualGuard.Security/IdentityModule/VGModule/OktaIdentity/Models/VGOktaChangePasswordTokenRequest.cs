/*
 * Change-password body for the state-token flow. It adds the Okta state token, which is fixed at
 * construction, to the old and new passwords.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.Models
{
    public sealed class VGOktaChangePasswordTokenRequest : VGOktaChangePasswordRequest
    {
        public VGOktaChangePasswordTokenRequest(string stateToken)
        {
            this.StateToken = stateToken;
        }

        public string StateToken { get; private set; }
    }
}
