using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.WebConsole.Services;
using WebConsole.AppHelpers;

namespace Talmerex.VisualGuard.WebConsole.Controllers
{
    /// <summary>
    /// The getting-started tour the sign-in sends a first administrator to (Login: "GettingStarted"):
    /// its steps as the tour's record keeps them (VGGettingStartedTourManager), and ending it.
    /// </summary>
    [VGActionFilter]
    public class GettingStartedController : VGWebConsoleControllerBase
    {
        private readonly VGGettingStartedTourManager _tourManager;

        public GettingStartedController(VGGettingStartedTourManager tourManager)
        {
            _tourManager = tourManager;
        }

        public IActionResult Index()
        {
            if (!_tourManager.NeedGettingStarted())
            {
                return RedirectToAction("Index", "Dashboard");
            }
            return View(_tourManager.GetGettingStartedInfo());
        }

        public IActionResult EndTour()
        {
            _tourManager.EndTour();
            return RedirectToAction("Index", "Dashboard");
        }
    }
}
