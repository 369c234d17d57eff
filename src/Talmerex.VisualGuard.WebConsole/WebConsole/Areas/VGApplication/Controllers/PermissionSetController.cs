using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication.Controllers
{
    /// <summary>
    /// The permission sets of an application on ASP.NET Core (Controllers/PermissionSetController.cs of
    /// the area is the older System.Web version): the list (PermissionSetEndPoint), a permission set's
    /// page (its permissions, permission sets and roles), creating and removing them, and the trees the
    /// action panel opens to grant or revoke permission sets and permissions.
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
        /// <summary>Removes the permission sets; the count of those left in place when some could not be removed.</summary>
        [HttpPost]
        public IActionResult RemovePermissionSet(List<Guid> permissionSetIds)
        {
            try
            {
                VGWebConsoleManager.Runtime.PermissionSet.RemovePermisionSets(permissionSetIds, out var notRemoved);
                return Successful(notRemoved.Count > 0 ? string.Format(VGWebConsoleResource.SomePermissionSetsNotRemoveError, notRemoved.Count) : VGWebConsoleResource.PermissionSetRemoved);
            }
            catch (Exception exception)
            {
                return ErrorOccured(VGWebConsoleResource.ErrorRemovePermissionSet, exception);
            }
        }

        /// <summary>The permission sets to grant to or revoke from the permission set (route without "Async").</summary>
        public async Task<IActionResult> GetGrantRevokePermissionSetsModelAsync(Guid permissionSetId)
        {
            try
            {
                var permissionSet = (VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(permissionSetId) ?? throw new VGInvalidOperationException("Could not find permission set.")).VGPermissionSet;
                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionSetToPermissionSet(permissionSet))
                {
                    throw new UnauthorizedAccessException();
                }
                return Successful(await VGWebConsoleManager.Runtime.PermissionSet.GetGrantRevokePermissionSetsModelAsync(permissionSet));
            }
            catch (Exception exception)
            {
                return ErrorOccured("Error while getting roles of user to grant or revoke.", exception);
            }
        }

        /// <summary>The permissions to grant to or revoke from the permission set (route without "Async").</summary>
        public async Task<IActionResult> GetGrantRevokePermissionsModelAsync(Guid permissionSetId)
        {
            try
            {
                var permissionSet = (VGWebConsoleManager.Runtime.PermissionSet.GetPermissionSetById(permissionSetId) ?? throw new VGInvalidOperationException(VGWebConsoleResource.PermissionSetNotFound)).VGPermissionSet;
                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionToPermissionSet())
                {
                    throw new UnauthorizedAccessException();
                }
                return Successful(await VGWebConsoleManager.Runtime.PermissionSet.GetGrantRevokePermissionsModelAsync(permissionSet));
            }
            catch (Exception exception)
            {
                return ErrorOccured(VGWebConsoleResource.GetPermissionToGrantRevokeError, exception);
            }
        }
    }
}
