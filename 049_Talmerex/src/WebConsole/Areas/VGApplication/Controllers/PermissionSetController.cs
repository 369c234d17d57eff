using System;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Controllers
{
    /// <summary>
    /// The permission sets of an application on ASP.NET Core (Controllers/PermissionSetController.cs of
    /// the area is the older System.Web version): the list (PermissionSetEndPoint), a permission set's
    /// page (its permissions, permission sets and roles) and creating one.
    /// </summary>
    [Area("VGApplication")]
    [VGAuthorize]
    public class PermissionSetController : VGWebConsoleControllerBase
    {
        /// <summary>The permission sets of the application id.</summary>
        public IActionResult Index(Guid id)
        {
            return View(VGWebConsoleManager.Runtime.Application.GetApplicationById(id));
        }

        public IActionResult EditPermissionSet(Guid id)
        {
            try
            {
                return View(VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(id));
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        [HttpPost]
        public IActionResult CreatePermissionSet(string name, string description, Guid applicationId)
        {
            try
            {
                var permissionSet = VGWebConsoleManager.Runtime.PermissionSet.CreatePermissionSet(name, description ?? string.Empty, applicationId);
                return Successful(new { permissionSet.Id, Message = VGWebConsoleResource.PermissionSetCreatedSuccess });
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }
    }
}
