using System;
using System.Security.Claims;
using System.Threading.Tasks;
using IdentityServer4;
using IdentityServer4.Models;
using IdentityServer4.Services;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers.Session;
using Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Account;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Controllers.Account
{
    /// <summary>
    /// Interactive sign-in of IdentityServer (its login and logout pages): the user signs in on a runtime of the
    /// application of the authorize request's client (the console without one); a sign-in whose security loads writes
    /// the IdentityServer cookie with the principal as subject and its VGToken ("vgToken" claim), which the authorize
    /// checks and the session helper read. The login page posts its form and gets the JSON answer its script reads.
    /// </summary>
    public class AccountController : BaseController
    {
        private readonly IIdentityServerInteractionService _interaction;

        public AccountController(IIdentityServerInteractionService interaction)
        {
            _interaction = interaction;
        }

        [HttpGet]
        [AllowAnonymous]
        public IActionResult Login(string returnUrl)
        {
            return View(new LoginViewModel { ReturnUrl = returnUrl });
        }

        [HttpPost]
        [AllowAnonymous]
        public async Task<IActionResult> Login(LoginViewModel model)
        {
            AuthorizationRequest request = await _interaction.GetAuthorizationContextAsync(model.ReturnUrl);
            Guid applicationId = request == null ? VGIdentityServerCommonHelper.VisualGuardConsoleAppId : new Guid(VGIdentityServerCommonFunctions.GetApplicationId(request.ClientId));
            VGSecurityRuntime runtime = new VGSecurityRuntime(VGSecurityManager.Runtime, applicationId);
            VGAuthenticationResponse response = runtime.Authenticate(new VGAuthenticationRequest(new VGNamePasswordCredential(model.Username ?? string.Empty, model.Password ?? string.Empty)));
            bool signedIn = !response.IsFailed && runtime.AuthorizationState.Status == VGAuthorizationStatus.Success;
            if (signedIn)
            {
                await HttpContext.SignInAsync(new IdentityServerUser(runtime.Principal.RepositoryId)
                {
                    DisplayName = runtime.Principal.Identity.Name,
                    IdentityProvider = "VisualGuard",
                    AdditionalClaims = { new Claim("vgToken", runtime.Principal.Token.Data) }
                });
            }
            string returnUrl = _interaction.IsValidReturnUrl(model.ReturnUrl) ? model.ReturnUrl : Url.Content("~/");
            return PrepareJsonResponse(signedIn, !response.IsFailed && runtime.AuthorizationState.Status.HasFlag(VGAuthorizationStatus.InProgress), response.IsMFAAuthenticationRequired,
                signedIn ? string.Empty : response.Status.ToString(), signedIn ? returnUrl : string.Empty, response.Status);
        }

        /// <summary>
        /// Signs the user out (cookie and VisualGuard session) and shows where to go back: the post-logout address of
        /// the client that asked for the logout.
        /// </summary>
        [AcceptVerbs("GET", "POST")]
        [AllowAnonymous]
        public async Task<IActionResult> Logout(string logoutId)
        {
            LogoutRequest logout = await _interaction.GetLogoutContextAsync(logoutId);
            if (User?.Identity?.IsAuthenticated == true)
            {
                ((VGUserSessionHelper)HttpContext.RequestServices.GetService(typeof(VGUserSessionHelper)))?.RemoveUserSession();
                await HttpContext.SignOutAsync();
            }
            ViewBag.PostLogoutRedirectUri = logout?.PostLogoutRedirectUri;
            return View("Logout");
        }
    }
}
