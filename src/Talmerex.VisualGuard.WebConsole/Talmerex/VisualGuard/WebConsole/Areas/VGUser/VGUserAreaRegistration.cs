/*
 * Registers the VGUser area with the console: a fixed identity, no dashboard widgets, one Users
 * menu entry and a conventional area route. The menu entry's enabled and visible flags both come
 * from a single check that combines the console licence with the runtime's CanReadUser, so failing
 * either hides and disables the entry.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGUser;

/// <summary>
/// The users area on ASP.NET Core: its User controller and UserEndPoint; the menu lists the users
/// (VGUser).
/// </summary>
public class VGUserAreaRegistration : VGAreaRegistrationBase
{
    public override bool IsActive => true;

    /// <summary>
    /// A new Guid is built on each read, but always from the same literal, so the area's identity
    /// stays stable across calls.
    /// </summary>
    public override Guid Id => new Guid("8c3f1e2a-4b5d-4e6f-9a7b-1c2d3e4f5a61");

    public override string Name => "VGUser";

    public override VGWebConsoleWidgetList GetDashboardWidgets(IUrlHelper urlHelper, VGWebConsoleManager webconsoleManager)
    {
        // The area adds no widgets, whatever URL helper or manager is passed.
        return new VGWebConsoleWidgetList();
    }

    public override List<ListItem> GetMenu(VGWebConsoleManager webconsoleManager)
    {
        // The && short-circuits, so CanReadUser is called only when the licence check passes.
        bool canRead = HasWebconsoleLicense(webconsoleManager) && VGWebConsoleManager.Runtime.Administration.CanReadUser();
        return new List<ListItem>
        {
            new ListItem(new Guid("9d1a2b3c-4e5f-4a6b-8c7d-2e3f4a5b6c72"), "Users")
            {
                Priority = 2,
                Title = "Users",
                Icon = "fa-user",
                AreaName = Name,
                ControllerName = "User",
                ActionName = "Index",
                IsEnable = canRead,
                IsVisible = canRead,
            }
        };
    }

    public override void RegisterArea(IEndpointRouteBuilder endpoints, VGWebConsoleManager webconsoleManager)
    {
        // no route without a console licence
        if (!HasWebconsoleLicense(webconsoleManager))
            return;

        // For example, "VGUser/User" resolves to the User controller's Index action with no id,
        // under the route name "VGUser_default".
        endpoints.MapAreaControllerRoute(
            name: Name + "_default",
            areaName: Name,
            pattern: Name + "/{controller}/{action=Index}/{id?}");
    }
}
