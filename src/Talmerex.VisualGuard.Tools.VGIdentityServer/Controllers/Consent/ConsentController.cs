using System.Linq;
using System.Threading.Tasks;
using IdentityServer4.Models;
using IdentityServer4.Services;
using IdentityServer4.Stores;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Consent;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Controllers.Consent
{
    /// <summary>
    /// IdentityServer's consent page (/consent): shows the scopes the signed-in user's client asks for; the user's
    /// answer (yes with the scopes kept, or no) is handed to IdentityServer and the browser goes back to the authorize
    /// request. Open to any user of the client's application (the console pages' master-administrator check does not
    /// apply, as on the login page); IdentityServer checks the signed-in user on the way back.
    /// </summary>
    [AllowAnonymous]
    public class ConsentController : BaseController
    {
        private readonly IIdentityServerInteractionService _interaction;
        private readonly IClientStore _clientStore;

        public ConsentController(IIdentityServerInteractionService interaction, IClientStore clientStore)
        {
            _interaction = interaction;
            _clientStore = clientStore;
        }

        [HttpGet]
        public async Task<IActionResult> Index(string returnUrl)
        {
            ConsentViewModel model = await BuildViewModelAsync(returnUrl);
            return model == null ? View("Error") : View("Index", model);
        }

        [HttpPost]
        public async Task<IActionResult> Index(string button, string returnUrl, string[] scopesConsented)
        {
            ProcessConsentResult result = await ProcessConsent(button, returnUrl, scopesConsented);
            if (result.IsRedirect)
                return Redirect(result.RedirectUri);
            if (result.HasValidationError)
                ModelState.AddModelError(string.Empty, result.ValidationError);
            return result.ShowView ? View("Index", result.ViewModel) : View("Error");
        }

        private async Task<ProcessConsentResult> ProcessConsent(string button, string returnUrl, string[] scopesConsented)
        {
            AuthorizationRequest request = await _interaction.GetAuthorizationContextAsync(returnUrl);
            if (request == null)
                return new ProcessConsentResult();
            ConsentResponse grant = ConsentResponse.Denied;
            if (button == "yes")
            {
                if (scopesConsented == null || scopesConsented.Length == 0)
                    return new ProcessConsentResult { ValidationError = "You must pick at least one permission", ViewModel = await BuildViewModelAsync(returnUrl) };
                grant = new ConsentResponse { ScopesConsented = scopesConsented };
            }
            await _interaction.GrantConsentAsync(request, grant);
            return new ProcessConsentResult { RedirectUri = returnUrl };
        }

        private async Task<ConsentViewModel> BuildViewModelAsync(string returnUrl)
        {
            AuthorizationRequest request = await _interaction.GetAuthorizationContextAsync(returnUrl);
            Client client = request == null ? null : await _clientStore.FindEnabledClientByIdAsync(request.ClientId);
            return client == null ? null : new ConsentViewModel { ReturnUrl = returnUrl, ClientName = client.ClientName ?? client.ClientId, Scopes = request.ScopesRequested.ToList() };
        }
    }
}
