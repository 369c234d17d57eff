using System;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGRole.Controllers
{
    /// <summary>
    /// The roles of an application on ASP.NET Core (Controllers/RoleController.cs and RoleControllerBase.cs
    /// of the area are the older System.Web version): the list (RoleEndPoint), a role's page (its groups,
    /// permission sets and permissions from RoleEndPoint) and creating a role.
    /// </summary>
    [Area("VGRole")]
    [VGAuthorize]
    public class RoleController : VGWebConsoleControllerBase
    {
        /// <summary>The roles of the application id.</summary>
        public IActionResult Index(Guid id)
        {
            return View(VGWebConsoleManager.Runtime.Application.GetApplicationById(id));
        }

        public IActionResult EditRole(Guid id, Guid applicationId)
        {
            try
            {
                return View(VGWebConsoleManager.Runtime.Role.GetRoleById(id, applicationId));
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        [HttpPost]
        public IActionResult CreateRole(string name, string description, Guid applicationId)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(name))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.EmptyRoleName);
                }
                var role = VGWebConsoleManager.Runtime.Role.CreateRole(name.Trim(), description ?? string.Empty, applicationId);
                return Successful(new { role.Id, Message = VGWebConsoleResource.RoleCreated });
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }
    }
}
