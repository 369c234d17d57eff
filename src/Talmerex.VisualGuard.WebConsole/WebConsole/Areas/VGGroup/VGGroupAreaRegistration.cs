/*
 * Registers the group area with the console under a fixed module id and the name VGGroup. That
 * name serves as both the route prefix and the menu entry's area. The area offers no dashboard
 * widgets and a single Groups menu entry that opens Group/Index. Both the route and the entry
 * depend on the console licence, and the entry also needs the current administrator's right to
 * read groups.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGGroup;

/// <summary>
/// The groups area on ASP.NET Core (VGGroupAreaRegistration.cs in Talmerex/.. is the older System.Web version, whose ids and menu it keeps):
/// its Group controller and GroupEndPoint.
/// </summary>
public class VGGroupAreaRegistration : VGAreaRegistrationBase
{
    public override bool IsActive => true;

    public override Guid Id => new Guid("d8f14e4d-eb02-40aa-a4e4-7bec9c5ddfd8");

    public override string Name => "VGGroup";

    public override VGWebConsoleWidgetList GetDashboardWidgets(IUrlHelper urlHelper, VGWebConsoleManager webconsoleManager)
    {
        return new VGWebConsoleWidgetList();
    }

    public override List<ListItem> GetMenu(VGWebConsoleManager webconsoleManager)
    {
        // The && stops early, so without a licence the read right is never queried; a single
        // result drives both IsEnable and IsVisible.
        bool canRead = HasWebconsoleLicense(webconsoleManager) && VGWebConsoleManager.Runtime.Administration.CanReadGroup();
        return new List<ListItem>
        {
            new ListItem(new Guid("9688f994-f531-4ff0-8e9a-f5b742243c2c"), "Groups")
            {
                Priority = 151,
                Title = VGWebConsoleResource.Groups,
                Icon = "fa-users",
                AreaName = Name,
                ControllerName = "Group",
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

        // With the default action Index and an optional id, "VGGroup/Group" reaches Index, and
        // "VGGroup/Group/EditGroup/{guid}" binds the guid to EditGroup's id.
        endpoints.MapAreaControllerRoute(
            name: Name + "_default",
            areaName: Name,
            pattern: Name + "/{controller}/{action=Index}/{id?}");
    }
}
