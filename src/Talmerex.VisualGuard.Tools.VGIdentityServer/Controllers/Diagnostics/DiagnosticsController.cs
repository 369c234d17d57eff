/*
 * Serves the diagnostics page only to requests from the local machine, then shows the caller's
 * authentication result in the view.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Diagnostics;
using System.Linq;
using System.Threading.Tasks;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Controllers.Diagnostics
{
    [SecurityHeaders]
    [Authorize]
    public class DiagnosticsController : Controller
    {
        public async Task<IActionResult> Index()
        {
            // The server's own local address is listed with the two loopback addresses, so a
            // request sent from the same machine to its network address also passes.
            var localAddresses = new string[] { "127.0.0.1", "::1", HttpContext.Connection.LocalIpAddress.ToString() };
            // Addresses are compared as strings, and any other remote address gets 404 rather than
            // 403.
            if (!localAddresses.Contains(HttpContext.Connection.RemoteIpAddress.ToString()))
            {
                return NotFound();
            }

            var model = new DiagnosticsViewModel(await HttpContext.AuthenticateAsync());
            return View(model);
        }
    }
}
