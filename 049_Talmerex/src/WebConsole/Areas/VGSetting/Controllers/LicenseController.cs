using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGSetting.Controllers
{
    /// <summary>
    /// The licence page on ASP.NET Core (Areas/VGSetting/Controllers/LicenseController.cs is the older
    /// System.Web version): the repository licence's details by group, in the view's three columns,
    /// and the MFA licence. Limited, as the older one, to the holders of the master administrator role.
    /// </summary>
    [Area("VGSetting")]
    [VGAuthorize(RoleIds = "5689cb14-fe04-4a93-a930-23f53e7184fa")]
    public class LicenseController : VGWebConsoleControllerBase
    {
        public IActionResult Index()
        {
            var license = VGWebConsoleManager.Runtime.License;
            var groups = license.GetLicenseInformation(out string licenseKey);
            var model = new LicenseInfoModel
            {
                LicenseKey = licenseKey,
                MFALicense = license.GetMFALicense() ?? new Security.Repository.License.VGMFALicense(),
                LicenseData = groups.Chunk((groups.Count + 2) / 3).Select(column => column.ToList()).ToList(),
            };
            return View(model);
        }
    }
}
