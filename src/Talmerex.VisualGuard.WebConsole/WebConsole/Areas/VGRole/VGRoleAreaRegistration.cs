using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGRole;

/// <summary>
/// The roles area on ASP.NET Core (VGRoleAreaRegistration.cs in Talmerex/.. is the older System.Web version, whose module id it keeps):
/// its Role and SharedRole controllers and RoleEndPoint; application roles are reached from an application, shared roles from the menu.
/// </summary>
public class VGRoleAreaRegistration : VGAreaRegistrationBase
{
    public override bool IsActive => true;

    public override Guid Id => new Guid("b88d112a-c7b6-4a0c-8227-2329cf980ce3");

    public override string Name => "VGRole";

    public override VGWebConsoleWidgetList GetDashboardWidgets(IUrlHelper urlHelper, VGWebConsoleManager webconsoleManager)
    {
        return new VGWebConsoleWidgetList();
    }

    public override List<ListItem> GetMenu(VGWebConsoleManager webconsoleManager)
    {
        bool canRead = HasWebconsoleLicense(webconsoleManager) && VGWebConsoleManager.Runtime.Administration.CanReadSharedRole();
        return new List<ListItem>
        {
            new ListItem(new Guid("cc0289dc-d36d-464e-9823-a02bf591b4a5"), "Shared Roles")
            {
                Priority = 201,
                Title = VGWebConsoleResource.SharedRoles,
                Icon = "fa-share-alt",
                AreaName = Name,
                ControllerName = "SharedRole",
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

        endpoints.MapAreaControllerRoute(
            name: Name + "_default",
            areaName: Name,
            pattern: Name + "/{controller}/{action=Index}/{id?}");
    }
}
