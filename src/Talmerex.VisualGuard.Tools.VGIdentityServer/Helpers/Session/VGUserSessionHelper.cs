/*
 * Reads the signed-in user's id and VGToken from the current request's claims and uses the token
 * to check or end the VisualGuard runtime session. Every lookup goes through GetClaim, so a
 * request without a user or claim yields null instead of throwing.
 */
using System.Linq;
using Microsoft.AspNetCore.Http;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers.Session
{
    /// <summary>
    /// Session of the signed-in web user: the user id and VGToken are the claims ("sub", "vgToken")
    /// of the cookie the interactive sign-in writes; the session itself is the runtime's.
    /// </summary>
    public class VGUserSessionHelper : IVGSessionService
    {
        private readonly IHttpContextAccessor _httpContextAccessor;

        public VGUserSessionHelper(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        private string GetClaim(string type)
        {
            // The first claim of the given type wins; a missing HttpContext, user or claim all
            // give null.
            return _httpContextAccessor.HttpContext?.User?.Claims.FirstOrDefault(c => c.Type == type)?.Value;
        }

        public string GetUserId()
        {
            return GetClaim("sub");
        }

        public VGUserSessionDataInformation GetUserSession(bool throwIfMissing)
        {
            string token = GetClaim("vgToken");
            if (string.IsNullOrEmpty(token))
            {
                // throwIfMissing covers only a missing token; a token whose LoadSecurity status is
                // not Success always returns null.
                if (throwIfMissing)
                    throw new System.InvalidOperationException("No user session");
                return null;
            }
            VGAuthorizationState state = VGSecurityManager.Runtime.LoadSecurity(new VGToken(token));
            if (state.Status != VGAuthorizationStatus.Success)
                return null;
            return new VGUserSessionDataInformation();
        }

        public void RemoveUserSession()
        {
            RemoveUserSession(GetClaim("vgToken"));
        }

        public void RemoveUserSession(string token)
        {
            // The token is only tested for presence; the sign-out acts on
            // VGSecurityManager.Runtime, not on that token.
            if (!string.IsNullOrEmpty(token))
                VGSecurityManager.Runtime.SignOut();
        }
    }
}
