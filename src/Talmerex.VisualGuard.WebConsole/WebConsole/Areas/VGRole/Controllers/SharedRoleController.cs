using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.WebForm.Core;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGRole.Controllers
{
    /// <summary>
    /// Shared roles (tied to no application) on ASP.NET Core (Controllers/SharedRoleController.cs of the area is
    /// the older System.Web version): their list, and the role actions under the name the role page calls, e.g.
    /// AssignUsersToRole.
    /// </summary>
    [Area("VGRole")]
    [VGAuthorize]
    public class SharedRoleController : RoleController
    {
        /// <summary>The shared roles (no application).</summary>
        public override IActionResult Index(System.Guid id)
        {
            return View();
        }
    }
}
