/*
 * Lists Okta outcome codes, with None as the zero default.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.Models
{
    public enum VGOktaStatus
    {
        None,
        SUCCESS,
        PASSWORD_EXPIRED,
        REQUEST_FAILED,
        FAILED
    }
}
