using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.WebConsole.Controllers
{
    /// <summary>
    /// Home (where VGActionFilter and the MFA sign-in send the user): the dashboard when signed in,
    /// else the sign-in page.
    /// </summary>
    public class HomeController : VGWebConsoleControllerBase
    {
        public IActionResult Index()
        {
            var principal = VGSecurityManager.Runtime.Principal;
            if (principal == null || principal.Identity == null || !principal.Identity.IsAuthenticated)
            {
                return RedirectToPage("/Account/Login", new { area = "Identity" });
            }
            return RedirectToAction("Index", "Dashboard");
        }
    }
}
