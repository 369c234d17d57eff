/*
 * Serves the console's group pages. Index gives its view every group sorted ascending by group
 * name. EditGroup gives its view the group with the given id. CreateGroup, a POST, adds a group
 * with a trimmed name under the given parent and answers with the new group's id and a
 * confirmation message. EditGroup and CreateGroup turn any exception into ErrorOccured with its
 * message, but Index has no such guard.
 */
using System;
using Microsoft.AspNetCore.Mvc;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.WebForm.Core;
using Talmerex.VisualGuard.WebConsole.Controllers;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGGroup.Controllers
{
    /// <summary>
    /// The groups on ASP.NET Core (Controllers/GroupController.cs of the area is the older System.Web
    /// version): the list, a group's page (its hierarchy, roles and permissions from GroupEndPoint) and
    /// creating a group.
    /// </summary>
    [Area("VGGroup")]
    [VGAuthorize]
    public class GroupController : VGWebConsoleControllerBase
    {
        public IActionResult Index()
        {
            // Start 0 with a count of int.MaxValue fetches every group in one page, and the
            // total-count out value is discarded.
            return View(VGWebConsoleManager.Runtime.Group.GetAllGroups(0, int.MaxValue, VGSortOrderType.Ascending, VGGroupSortByColumnType.GroupName, out _));
        }

        public IActionResult EditGroup(Guid id)
        {
            try
            {
                return View(VGWebConsoleManager.Runtime.Group.GetGroupById(id));
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }

        [HttpPost]
        public IActionResult CreateGroup(string groupName, Guid parentGroupId)
        {
            try
            {
                // Null, empty and whitespace-only names such as "   " are all rejected here, so
                // the Trim below never yields an empty name.
                if (string.IsNullOrWhiteSpace(groupName))
                {
                    throw new VGInvalidOperationException(VGWebConsoleResource.EmptyGroupName);
                }
                var group = VGWebConsoleManager.Runtime.Group.CreateGroup(groupName.Trim(), parentGroupId);
                // The anonymous object carries the new group's Id beside the message.
                return Successful(new { group.Id, Message = VGWebConsoleResource.GroupCreated });
            }
            catch (Exception exception)
            {
                return ErrorOccured(exception.Message, exception);
            }
        }
    }
}
