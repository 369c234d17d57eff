/*
 * Signs the current user out by passing the request's HttpContext and the injected session helper
 * to CommonShared.SignOut. Both GET and POST sign out. GET then renders the page. POST redirects
 * to a return URL when one is supplied and otherwise renders the page.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.WebConsole;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.Security.Helpers;
using Microsoft.Extensions.Configuration;
using System.Security.Cryptography;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Microsoft.Extensions.Localization;
using Talmerex.VisualGuard.WebConsole.Resources;
using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Options;
using Talmerex.VisualGuard.WebConsole.Models;
using System.ComponentModel.DataAnnotations;
using System.DirectoryServices;
using Microsoft.Extensions.Caching.Memory;
using System.Threading.Tasks;
using HttpContext = Microsoft.AspNetCore.Http.HttpContext;
namespace Talmerex.VisualGuard.WebConsole.Areas.Identity.Pages.Account
{
    /// <summary>
    /// Lets requests through without an authenticated user, so signing out still runs when nobody
    /// is signed in.
    /// </summary>
    [AllowAnonymous]
    public class LogoutModel : PageModel
    {
        private readonly VGSessionHelper _sessionManager;
        public LogoutModel(VGSessionHelper sessionManager)
        {
            _sessionManager = sessionManager;
        }
        public async Task OnGet()
        {
            CommonShared.SignOut(HttpContext, _sessionManager);
        }
        public async Task<IActionResult> OnPost(string returnUrl = null)
        {
            CommonShared.SignOut(HttpContext, _sessionManager);
            // Only null skips the redirect, so an empty string still reaches LocalRedirect.
            // LocalRedirect throws for a URL that is not local instead of sending the browser
            // off-site.
            if (returnUrl != null)
            {
                return LocalRedirect(returnUrl);
            }
            else
            {
                // With no returnUrl, the page renders again after sign-out.
                return Page();
            }
        }
    }
}
