/*
 * Renders the license page from the license information the web console runtime returns;
 * VGWebAuthorize limits access to the same role id as the license grid API.
 */
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.Setting;
using System.Web.Mvc;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGSetting.Controllers
{
    [VGWebAuthorize(RoleIds = "5689cb14-fe04-4a93-a930-23f53e7184fa")]
    public class LicenseController : VGWebConsoleControllerBase
    {
        /// Methods

        /// <summary>
        /// Displays the License view.
        /// </summary>
        public ActionResult Index()
        {
            var licenseInformation = VGWebConsoleManager.Runtime.License.GetLicenseInformation();
            return View(licenseInformation);
        }

    }
}
