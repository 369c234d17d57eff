/*
 * Shows the shared-role grid page: Index builds a GridSearchModel flagged as shared, with an empty
 * application id, and renders the default view with it.
 */
using System;
using System.Web;
using System.Web.Mvc;
using DevExtreme.AspNet.Data;
using DevExtreme.AspNet.Mvc;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Web;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGRole.Controllers
{
    public class SharedRoleController : RoleControllerBase
    {
        // GET: VGRole
        public ActionResult Index()
        {
            var model = new Models.GridSearchModel();
            model.IsSharedRole = true;
            model.ApplicationId = Guid.Empty;

            return View(model);
        }
    }
}
