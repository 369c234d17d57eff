using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.Role;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGRole.Controllers
{
    /// <summary>
    /// The roles of an application on ASP.NET Core (Controllers/RoleController.cs and RoleControllerBase.cs
    /// of the area are the older System.Web version): the list (RoleEndPoint), a role's page (its groups,
    /// permission sets and permissions from RoleEndPoint), creating a role, and the role page's assignments
    /// (users, groups, permission sets and permissions of the selected roles).
    /// </summary>
    [Area("VGRole")]
    [VGAuthorize]
    public class RoleController : VGWebConsoleControllerBase
    {
        /// <summary>The roles of the application id.</summary>
        public virtual IActionResult Index(Guid id)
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

        [HttpPost]
        public IActionResult AssignUsersToRole(List<string> selectedUsers, List<Guid> selectedRoles, Guid applicationId) =>
            Run(() => VGWebConsoleManager.Runtime.Role.AssignUsersToRoles(selectedUsers, selectedRoles, applicationId), VGWebConsoleResource.UserGrantedToRoles, VGWebConsoleResource.ErrorAssigningUsersToRole);

        [HttpPost]
        public IActionResult RemoveUsersFromRole(List<string> userIds, List<Guid> roleIds, Guid applicationId) =>
            Run(() => VGWebConsoleManager.Runtime.Role.RemoveUsersFromRoles(userIds, roleIds, applicationId), VGWebConsoleResource.UsersRemovedFromRole, null);

        /// <summary>The repository's groups; all disabled when none of the roles can be granted to a group.</summary>
        public IActionResult GetAllGroupsToAssign(List<Guid> roleIds, Guid applicationId)
        {
            try
            {
                var groups = VGWebConsoleManager.Runtime.Group.GetListToAssignRemoveGroups();
                var roles = roleIds.Select(roleId => VGWebConsoleManager.Runtime.Role.GetRoleById(roleId, applicationId) ?? throw new VGInvalidOperationException($"Could not find role by Id: {roleId}")).ToList();
                if (roles.TrueForAll(x => x.CanGrantToGroup == false))
                {
                    groups.ForEach(x => x.IsDisabled = true);
                }
                return Successful(groups);
            }
            catch (Exception exception)
            {
                return ErrorOccured("Error while getting groups to assign for role.", exception);
            }
        }

        [HttpPost]
        public IActionResult GetAssignedGroupsOfRole(List<Guid> roleIds, Guid applicationId)
        {
            try
            {
                return Successful(VGWebConsoleManager.Runtime.Role.GetAllGroupsByRole(roleIds, applicationId));
            }
            catch (Exception exception)
            {
                return ErrorOccured("Error while getting assigned groups of role to remove.", exception);
            }
        }

        /// <summary>Each role ends up held by exactly the groups of source.</summary>
        [HttpPost]
        public IActionResult AssignRemoveRoleGroups(Guid applicationId, List<Guid> roleIds, List<GroupGridItem> source) =>
            Run(() => VGWebConsoleManager.Runtime.Role.AssignRemoveRoleGroups(applicationId, roleIds, source), VGWebConsoleResource.GroupsAssignedToRole, VGWebConsoleResource.ErrorAssigningGroupsToRole);

        /// <summary>Grants and revokes the permission sets of source (disabled nodes and nodes without id left out).</summary>
        [HttpPost]
        public IActionResult GrantRevokeSelectedPermissionSets(Guid roleId, List<AddRemoveTreeItem> source) =>
            Run(() =>
            {
                var role = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId).VGRole;
                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionSetToRole(role))
                {
                    throw new UnauthorizedAccessException();
                }
                VGWebConsoleManager.Runtime.Role.GrantRevokePermissionSetToRole(role, source.Where(x => x.IsDisabled == false && string.IsNullOrEmpty(x.NodeId) == false).ToList());
            }, VGWebConsoleResource.GrantedPermissionSetsToRole, VGWebConsoleResource.ErrorInGrantedPermissionSetsToRole);

        /// <summary>Grants and revokes the permissions of source (disabled nodes and nodes without id left out).</summary>
        [HttpPost]
        public IActionResult GrantRevokeSelectedPermissions(Guid roleId, List<AddRemovePermissionTreeItem> source) =>
            Run(() =>
            {
                var role = VGWebConsoleManager.Runtime.Role.GetRoleById(roleId).VGRole;
                if (!VGWebConsoleManager.Runtime.Administration.CanGrantRevokePermissionToRole(role))
                {
                    throw new UnauthorizedAccessException();
                }
                VGWebConsoleManager.Runtime.Role.GrantRevokePermissionToRole(role, source.Where(x => x.IsDisabled == false && string.IsNullOrEmpty(x.NodeId) == false).ToList());
            }, VGWebConsoleResource.GrantedPermissionToRole, VGWebConsoleResource.ErrorInGrantedPermissionToRole);

        /// <summary>The users to pick from (the users area's grid, unfiltered).</summary>
        public IActionResult LoadUserPartialView()
        {
            return PartialView("~/Areas/VGUser/Views/Shared/_UserDxGridViewPartial.cshtml", new UserDxFilterModel(UserDxFilterEnum.None, null));
        }

        /// <summary>Runs a change; the message of its error unless one is given.</summary>
        private IActionResult Run(Action change, string done, string failed)
        {
            try
            {
                change();
                return Successful(done);
            }
            catch (Exception exception)
            {
                return ErrorOccured(failed ?? exception.Message, exception);
            }
        }
    }
}
