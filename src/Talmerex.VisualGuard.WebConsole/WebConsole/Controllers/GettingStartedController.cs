using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.WebConsole.Services;
using WebConsole.AppHelpers;

// the tour's page is a precompiled view (AspNetCoreGeneratedDocument/Index.cshtml.g.cs) that names its path but was not listed
[assembly: Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Views_GettingStarted_Index), "mvc.1.0.view", "/Views/GettingStarted/Index.cshtml")]

namespace Talmerex.VisualGuard.WebConsole.Controllers
{
    /// <summary>
    /// The getting-started tour (where the sign-in sends a domain administrator of a repository without
    /// applications): its steps as the tour manager keeps them; ending the tour removes its file.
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
                return RedirectToAction("Index", "Home");
            }
            return View(_tourManager.GetGettingStartedInfo());
        }

        [HttpPost]
        public JsonResult EndTour()
        {
            _tourManager.EndTour();
            return Successful(null);
        }
    }
}
