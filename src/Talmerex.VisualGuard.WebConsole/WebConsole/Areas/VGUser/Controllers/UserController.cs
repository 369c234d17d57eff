/*
 * Serves user administration on VGWebConsoleManager.Runtime: one user's edit page, status changes
 * on a selection of users, and group and role changes for that selection. The POST actions go
 * through two helpers. ProcessUserAction handles status changes and GroupAction handles group and
 * role changes. Both reject a null or empty selection with the action's own message before calling
 * the runtime, and both turn any exception into the JSON error envelope. The Get…To… lookups
 * return their lists as JSON and have no try block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Models.User;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGUser.Controllers
{
    /// <summary>
    /// The users of the repository on ASP.NET Core, as the user views and the action panel call it: the
    /// list (grid of UserEndPoint, the add-user choices of AddUserViewComponent), a user's page, the
    /// actions on the selected users (lock, unlock, approve, disapprove, remove), their groups and roles.
    /// </summary>
    [Area("VGUser")]
    [VGAuthorize]
    public class UserController : VGWebConsoleControllerBase
    {
        public IActionResult Index()
        {
            return View();
        }

        public IActionResult EditUser(string id)
        {
            try
            {
                // The throw expression turns a null lookup into the InvalidUser error. An unknown
                // id therefore gets a JSON error instead of a view with no model.
                return View(VGWebConsoleManager.Runtime.Membership.GetUserById(id) ?? throw new VGInvalidOperationException(VGWebConsoleResource.InvalidUser));
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        /// <summary>
        /// The five status actions differ only in their UserAction value and in the message used
        /// when nothing is selected.
        /// </summary>
        [HttpPost]
        public IActionResult LockUser(List<string> userIds) => ProcessUserAction(userIds, UserAction.Lock, VGWebConsoleResource.SelectOneUserToLock);

        [HttpPost]
        public IActionResult UnLockUser(List<string> userIds) => ProcessUserAction(userIds, UserAction.UnLock, VGWebConsoleResource.SelectOneUserToUnLock);

        [HttpPost]
        public IActionResult ApproveUser(List<string> userIds) => ProcessUserAction(userIds, UserAction.Approve, VGWebConsoleResource.SelectOneUserToApprove);

        [HttpPost]
        public IActionResult UnApproveUser(List<string> userIds) => ProcessUserAction(userIds, UserAction.UnApprove, VGWebConsoleResource.SelectOneUserToUnApprove);

        [HttpPost]
        public IActionResult RemoveUser(List<string> userIds) => ProcessUserAction(userIds, UserAction.Remove, VGWebConsoleResource.SelectOneUserToRemove);

        /// <summary>The action on each selected user; the answer names the users it was not done for (the signed-in user is never locked, disapproved or removed).</summary>
        private IActionResult ProcessUserAction(List<string> userIds, UserAction action, string noneSelected)
        {
            try
            {
                // Both null and an empty list are rejected here, so the runtime is never called
                // without users.
                if (userIds == null || userIds.Count == 0)
                {
                    throw new VGInvalidOperationException(noneSelected);
                }
                // Success is true even when some users were skipped. The client must read Data: an
                // empty list means every selected user was handled.
                VGWebConsoleManager.Runtime.Membership.ProcessUserAction(userIds, action, out var usersNotProcessed);
                return Successful(usersNotProcessed.Select(u => u.UserName).ToList());
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        public IActionResult GetGroupsToAssignGroup()
        {
            return Successful(VGWebConsoleManager.Runtime.Group.GetListToAssignRemoveGroups());
        }

        /// <summary>
        /// userIds goes to the runtime as it is, possibly null, whereas GetRolesToRevokeRoles swaps
        /// null for an empty list. A failure in either lookup propagates out instead of becoming
        /// the JSON envelope.
        /// </summary>
        public IActionResult GetGroupsToRemoveGroup(List<string> userIds)
        {
            return Successful(VGWebConsoleManager.Runtime.Group.GetGroupsToRemoveFromUser(userIds));
        }

        /// <summary>
        /// The lambda captures userIds and groupId and runs only after GroupAction has checked that
        /// users were selected.
        /// </summary>
        [HttpPost]
        public IActionResult AssignGroupToUsers(Guid groupId, List<string> userIds) => GroupAction(userIds, () => VGWebConsoleManager.Runtime.Group.AssignGroupToUsers(userIds, groupId), VGWebConsoleResource.SelectOneUserToAssignGroup, VGWebConsoleResource.UsersGrantedToGroups);

        [HttpPost]
        public IActionResult RemoveGroupToUsers(Guid groupId, List<string> userIds) => GroupAction(userIds, () => VGWebConsoleManager.Runtime.Group.RemoveGroupFromUsers(userIds, groupId), VGWebConsoleResource.SelectOneUserToRemoveGroup, VGWebConsoleResource.UsersRemovedFromGroup);

        public IActionResult GetRolesToGrantRoles()
        {
            return Successful(VGWebConsoleManager.Runtime.Membership.GetListToGrantRoles());
        }

        public IActionResult GetRolesToRevokeRoles(List<string> userIds)
        {
            return Successful(VGWebConsoleManager.Runtime.Membership.GetListToRevokeRoles(userIds ?? new List<string>()));
        }

        /// <summary>
        /// Role changes reuse GroupAction. The nullable applicationId is passed through unchanged
        /// to the Role runtime.
        /// </summary>
        [HttpPost]
        public IActionResult GrantRoleToUsers(Guid roleId, Guid? applicationId, List<string> userIds) => GroupAction(userIds, () => VGWebConsoleManager.Runtime.Role.GrantRoleToUsers(userIds, roleId, applicationId), VGWebConsoleResource.SelectOneUserToGrantRole, VGWebConsoleResource.UserGrantedToRoles);

        [HttpPost]
        public IActionResult RevokeRoleFromUsers(Guid roleId, Guid? applicationId, List<string> userIds) => GroupAction(userIds, () => VGWebConsoleManager.Runtime.Role.RevokeRoleFromUsers(userIds, roleId, applicationId), VGWebConsoleResource.SelectOneUserToRevokeRole, VGWebConsoleResource.UsersRemovedFromRole);

        /// <summary>
        /// Returns only the fixed done message as Data. Unlike ProcessUserAction, it gives no
        /// result for each user.
        /// </summary>
        private IActionResult GroupAction(List<string> userIds, Action action, string noneSelected, string done)
        {
            try
            {
                if (userIds == null || userIds.Count == 0)
                {
                    throw new VGInvalidOperationException(noneSelected);
                }
                // If the delegate throws, the catch turns its message into the error envelope and
                // the done message is never sent.
                action();
                return Successful(done);
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }
    }
}
