/*
 * Decides, during the IdentityServer4 authorize step, whether a signed-in user may go on to the
 * standard interaction checks or must be sent back to an account page. It reads the "vgToken"
 * claim from the request's subject and rebuilds the VisualGuard authorization state from it on a
 * runtime for the client's application. It then branches on the status flags. An exact Success
 * status hands control to the base generator's login and consent processing. An in-progress status
 * redirects to group selection or to login, and any other status redirects to login. Requests
 * without a subject or without the token claim fall straight through to the base generator.
 */
using Microsoft.Extensions.Logging;
using IdentityServer4.ResponseHandling;
using IdentityServer4.Validation;
using IdentityServer4.Services;
using Microsoft.AspNetCore.Authentication;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using IdentityServer4.Models;
using Talmerex.VisualGuard.Security;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Http;
using System;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Controllers;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures
{
    /// <summary>
    /// Passes the clock, logger, consent and profile services unchanged to IdentityServer4's
    /// AuthorizeInteractionResponseGenerator, so the base checks behave as usual whenever control
    /// is handed down.
    /// </summary>
    public class VGIdentityServerAuthorizeInteractionResponseGenerator : AuthorizeInteractionResponseGenerator
    {
        private readonly IVGSessionService _session;
        public VGIdentityServerAuthorizeInteractionResponseGenerator(ISystemClock clock,
                                                                     ILogger<AuthorizeInteractionResponseGenerator> logger,
                                                                     IConsentService consent,
                                                                     IProfileService profile,
                                                                     IVGSessionService sessionService
                                                                     ) : base(clock, logger, consent, profile)
        {
           
            _session = sessionService;
        }

        /// <summary>
        /// We check here if user have previously given his roles/group and ensure that role/group are properly choosen
        /// </summary>
        public override Task<InteractionResponse> ProcessInteractionAsync(
                    ValidatedAuthorizeRequest request,
                    ConsentResponse consent = null)
        {
            VGTrace.WriteVerbose($"<{nameof(VGIdentityServerAuthorizeInteractionResponseGenerator)}>.{nameof(ProcessInteractionAsync)} ");
            if (request != null && request.Subject != null)
            {
                var identity = request.Subject.Identity;
                // Only the first claim of type "vgToken" is used, and any later claims of that
                // type are ignored.
                var vgTokenClaim = request.Subject.Claims.ToList().FirstOrDefault(x => x.Type == "vgToken");
                if (vgTokenClaim != null)
                {
                    string vgTokenStr = vgTokenClaim.Value;
                    try
                    {
                        // The security state is rebuilt from the token on each authorize request,
                        // so it reflects the latest selection made on the account pages.
                        // The token loads on a runtime of the client's application, the one its user signed in on.
                        VGAuthorizationState securityState = new VGSecurityRuntime(VGSecurityManager.Runtime, new Guid(VGIdentityServerCommonFunctions.GetApplicationId(request.ClientId))).LoadSecurity(new VGToken(vgTokenStr));
                        // Success is tested by equality rather than by flag. A status that
                        // combines Success with another flag does not match here and falls through
                        // to the flag checks below.
                        if (securityState.Status == VGAuthorizationStatus.Success)
                        {
                            VGTrace.WriteVerbose($"<{nameof(VGIdentityServerAuthorizeInteractionResponseGenerator)}>.{nameof(ProcessInteractionAsync)} -> VGAuthorizationStatus.Success");
                            // The base result may itself still require login or consent, so
                            // Success does not by itself guarantee that a code or token is issued.
                            return base.ProcessInteractionAsync(request, consent);
                        }
                        else if (securityState.Status.HasFlag(VGAuthorizationStatus.InProgress))
                        {
                            //redirect to page depending on securityState.

                            InteractionResponse interactionResponse = new InteractionResponse();
                            // Either invalid-selection flag takes precedence. For example,
                            // InProgress|RoleSelectionInvalid goes to group selection, while
                            // InProgress alone goes to login.
                            if (securityState.Status.HasFlag(VGAuthorizationStatus.GroupSelectionInvalid) || securityState.Status.HasFlag(VGAuthorizationStatus.RoleSelectionInvalid))
                            {
                                VGTrace.WriteVerbose($"<{nameof(VGIdentityServerAuthorizeInteractionResponseGenerator)}>.{nameof(ProcessInteractionAsync)} -> VGAuthorizationStatus.GroupSelectionInvalid|RoleSelectionInvalid ->Redirect to /Account/ShowGroupSelectionFromAuthorizeEndpoint");
                                interactionResponse.RedirectUrl = "/Account/ShowGroupSelectionFromAuthorizeEndpoint";
                            }
                            else
                            {
                                VGTrace.WriteVerbose($"<{nameof(VGIdentityServerAuthorizeInteractionResponseGenerator)}>.{nameof(ProcessInteractionAsync)} -> VGAuthorizationStatus.InProgress ->Redirect to /Account/Login");
                                interactionResponse.RedirectUrl = "/Account/Login";
                            }                            
                            // IdentityServer4 treats a response with RedirectUrl set as a
                            // redirect, so nothing is issued on this request and the user is sent
                            // to the page instead.
                            return Task.FromResult(interactionResponse);
                        }
                        else
                        {
                            // Reached when the status is neither exactly Success nor carries the
                            // InProgress flag.
                            VGTrace.WriteVerbose($"<{nameof(VGIdentityServerAuthorizeInteractionResponseGenerator)}>.{nameof(ProcessInteractionAsync)} -> Something went wrong -> you need to login again ->Redirect to /Account/Login");
                            return Task.FromResult(new InteractionResponse()
                            {
                                RedirectUrl = "/Account/Login"
                            });
                        }
                    }
                    catch (Exception err)
                    {
                        // Failures in building the runtime or loading the token are traced and
                        // rethrown, so the authorize request fails instead of falling back to the
                        // base generator. One such failure is a FormatException from new Guid when
                        // the application ID text is not a GUID.
                        throw VGTrace.TraceException(err);
                    }
                }
                else
                {
                    VGTrace.WriteVerbose($"<{nameof(VGIdentityServerAuthorizeInteractionResponseGenerator)}>.{nameof(ProcessInteractionAsync)} -> VGToken not found in request.Subject.Claims ");
                }
            }
            // Reached when the request or its subject is null, or when the subject has no
            // "vgToken" claim; the base generator alone decides, for example prompting an
            // anonymous user to log in.
            return base.ProcessInteractionAsync(request, consent);
        }
    }
}
