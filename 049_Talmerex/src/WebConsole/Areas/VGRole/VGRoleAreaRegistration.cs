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
/// its Role controller and RoleEndPoint; roles are reached from an application.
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
        return new List<ListItem>();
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
