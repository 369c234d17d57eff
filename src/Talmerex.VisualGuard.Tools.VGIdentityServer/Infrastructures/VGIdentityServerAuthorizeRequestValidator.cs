/*
 * Hooks into IdentityServer4's custom authorize-request validation to load the VisualGuard
 * security state from the subject's "vgToken" claim, on a runtime for the client's application.
 * The method never sets an error on the context. An exact Success status and every other status
 * both return a completed task, so the request can only fail here through an exception.
 */
using Talmerex.VisualGuard.Security;
using IdentityServer4.Validation;
using Microsoft.AspNetCore.Http;
using System.Linq;
using System.Threading.Tasks;
using Talmerex.VisualGuard.Security.Common;
using System;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures
{
    public class VGIdentityServerAuthorizeRequestValidator : ICustomAuthorizeRequestValidator
    {
        public VGIdentityServerAuthorizeRequestValidator(IHttpContextAccessor contextAccessor)
        {
            var httpContext = contextAccessor.HttpContext;
        }
        /// <summary>
        /// Requests with no validated request, no subject or no "vgToken" claim are returned
        /// untouched.
        /// </summary>
        public Task ValidateAsync(CustomAuthorizeRequestValidationContext context)
        {
            var request = context.Result.ValidatedRequest;
            if (request != null && request.Subject != null)
            {
                var identity = request.Subject.Identity;
                // Only the first claim of type "vgToken" is read.
                var vgTokenClaim = request.Subject.Claims.ToList().FirstOrDefault(x => x.Type == "vgToken");
                if (vgTokenClaim != null)
                {
                    string vgTokenStr = vgTokenClaim.Value;
                    try
                    {
                        // Loading the token here means an unreadable token fails at validation
                        // time, through the rethrow below.
                        // The token loads on a runtime of the client's application, the one its user signed in on.
                        VGAuthorizationState securityState = new VGSecurityRuntime(VGSecurityManager.Runtime, new Guid(VGIdentityServerCommonFunctions.GetApplicationId(request.ClientId))).LoadSecurity(new VGToken(vgTokenStr));
                        if (securityState.Status == VGAuthorizationStatus.Success)
                        {
                            return Task.CompletedTask;
                        }
                    }
                    catch (Exception err)
                    {
                        // Any loading error, including a client whose application ID text is not a
                        // GUID, is traced and rethrown, which aborts validation of the authorize
                        // request.
                        throw VGTrace.TraceException(err);
                    }
                }
            }

            // Non-Success statuses also end here without any error, and the authorize request
            // continues.
            return Task.CompletedTask;
        }
    }
}
