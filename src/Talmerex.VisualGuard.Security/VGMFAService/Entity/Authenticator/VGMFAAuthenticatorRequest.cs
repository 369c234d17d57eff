/*
 * Carries a secret key and a secure code, and rebuilds itself from a JSON string through an
 * explicit cast.
 */
namespace Talmerex.VisualGuard.Security.VGMFAService.Entity.Authenticator
{
    public sealed class VGMFAAuthenticatorRequest : VGMFARequestBase
    {
        public string SecretKey { get; set; }

        public string SecureCode { get; set; }

        public static explicit operator VGMFAAuthenticatorRequest(string request)
        {
            return Deserialize<VGMFAAuthenticatorRequest>(request);
        }
    }
}
