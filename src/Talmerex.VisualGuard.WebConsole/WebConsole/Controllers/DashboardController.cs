using Microsoft.AspNetCore.Mvc;
using WebConsole.AppHelpers;

namespace Talmerex.VisualGuard.WebConsole.Controllers
{
    /// <summary>
    /// The page the sign-in lands on ("dashboard"); a visitor who is not signed in is sent home
    /// (VGActionFilter), which sends him to the sign-in page.
    /// </summary>
    [VGActionFilter]
    public class DashboardController : VGWebConsoleControllerBase
    {
        public IActionResult Index()
        {
            return View();
        }
    }
}
