using System;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Controllers
{
    /// <summary>
    /// The permissions of an application on ASP.NET Core, as the permission views call it: the list
    /// (PermissionEndPoint), a permission's page, creating one, and the application's permission matrix.
    /// </summary>
    [Area("VGApplication")]
    [VGAuthorize]
    public class PermissionController : VGWebConsoleControllerBase
    {
        /// <summary>The permissions of the application id.</summary>
        public IActionResult Index(Guid id)
        {
            return View(VGWebConsoleManager.Runtime.Application.GetApplicationById(id));
        }

        public IActionResult EditPermission(Guid id)
        {
            try
            {
                return View(VGWebConsoleManager.Runtime.Permission.GetPermissionById(id));
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        [HttpPost]
        public IActionResult CreatePermission(string name, string comment, Guid folderId, Guid applicationId)
        {
            try
            {
                var permission = VGWebConsoleManager.Runtime.Permission.CreatePermission(name, comment ?? string.Empty, folderId, applicationId);
                return Successful(permission.Id);
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        public IActionResult GetPermissionMatrixView(Guid applicationId)
        {
            return PartialView("_VGPermissionMatrixApplicationGridView", new VGPermissionMatrixModel { ApplicationId = applicationId });
        }

        /// <summary>The PowerServer security of a permission (the modal's grid of PermissionEndPoint).</summary>
        public IActionResult LoadPowerServerSecurityMatrix(Guid permissionId)
        {
            return PartialView("_PowerServerSecurityPartial", VGWebConsoleManager.Runtime.Permission.GetPermissionById(permissionId));
        }

        /// <summary>Where a permission of a user, group, role or permission set comes from (the tree of PermissionEndPoint).</summary>
        public IActionResult GetPermissionComingFromTreeList(Guid selectedPermissionId, string entityId, VGAuditInformationType entityType)
        {
            return PartialView("_VGPermissionComingFromTreeList", new VGPermissionComingFromModel { PermissionId = selectedPermissionId, EntityId = entityId, EntityType = entityType });
        }
    }
}
