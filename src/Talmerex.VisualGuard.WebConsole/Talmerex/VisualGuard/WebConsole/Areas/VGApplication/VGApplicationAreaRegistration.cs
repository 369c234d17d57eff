/*
 * Defines the VGApplication area for the web console: it reports itself as always active, adds no
 * dashboard widgets, and builds a single Applications menu entry. It maps the area's conventional
 * route only when a console licence is present. GetMenu and RegisterArea both call
 * HasWebconsoleLicense, so both the menu entry and the routing are gated on the same licence
 * check.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGApplication;

/// <summary>
/// The applications area on ASP.NET Core: its Application, Permission, PermissionSet and PowerBuilder
/// controllers and EndPoints; the menu lists the applications and adding one.
/// </summary>
public class VGApplicationAreaRegistration : VGAreaRegistrationBase
{
    public override bool IsActive => true;

    /// <summary>
    /// A new Guid is parsed on every read, but always from the same literal, so the value stays the
    /// same.
    /// </summary>
    public override Guid Id => new Guid("0a5e2c36-7d0f-4a57-9f64-0c1f5f0d3b11");

    public override string Name => "VGApplication";

    public override VGWebConsoleWidgetList GetDashboardWidgets(IUrlHelper urlHelper, VGWebConsoleManager webconsoleManager)
    {
        // An empty list, so this area adds nothing to the dashboard.
        return new VGWebConsoleWidgetList();
    }

    public override List<ListItem> GetMenu(VGWebConsoleManager webconsoleManager)
    {
        // The administration check runs only if a licence exists, because && short-circuits; when
        // canRead is false the entry is still returned but hidden and disabled.
        bool canRead = HasWebconsoleLicense(webconsoleManager) && VGWebConsoleManager.Runtime.Administration.CanReadAllApplication();
        return new List<ListItem>
        {
            new ListItem(new Guid("5d0c7c6e-2f6b-4b8f-a1a4-6f2d3a1c9e01"), "Applications")
            {
                Priority = 1,
                Title = VGWebConsoleResource.AllApplications,
                Icon = "fa-cubes",
                AreaName = Name,
                ControllerName = "Application",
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

        // The route name becomes e.g. "VGApplication_default"; a URL like
        // VGApplication/Application resolves to Index with no id.
        endpoints.MapAreaControllerRoute(
            name: Name + "_default",
            areaName: Name,
            pattern: Name + "/{controller}/{action=Index}/{id?}");
    }
}
