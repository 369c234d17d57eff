/*
 * Describes the event log area to the web console. It supplies a fixed module id and name, a
 * dashboard widget that loads the EventLog controller's GetRecentEvents action, and a menu item
 * that opens its Index page. Both the widget and the menu item are shown only when CanReadEventLog
 * allows it. Routes are mapped only when the console licence check passes.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGEventLog;

/// <summary>
/// The event log area on ASP.NET Core (its EventLogController; the System.Web VGEventViewer area is
/// the older version, whose module id, menu and widget it keeps).
/// </summary>
public class VGEventLogAreaRegistration : VGAreaRegistrationBase
{
    public override bool IsActive => true;

    /// <summary>
    /// A new Guid is built on each read, but its value never changes, so comparisons by value still
    /// match.
    /// </summary>
    public override Guid Id => new Guid("de4ff988-b654-46ff-b391-3bb4f0671161");

    /// <summary>
    /// Name is reused as the AreaName of the widget and menu item, and as the route name and URL
    /// prefix, so renaming it changes every link into the area.
    /// </summary>
    public override string Name => "VGEventLog";

    public override VGWebConsoleWidgetList GetDashboardWidgets(IUrlHelper urlHelper, VGWebConsoleManager webconsoleManager)
    {
        var widgets = new VGWebConsoleWidgetList();
        // Only IsVisible depends on the read permission. IsEnabled is always true.
        widgets.Add(new VGWebConsoleWidget
        {
            Id = new Guid("84155C1D-F98A-487E-A2FA-8C403D7BF672"),
            Name = "EventViewer",
            Title = VGWebConsoleResource.EventViewer,
            IsVisible = VGWebConsoleManager.Runtime.Administration.CanReadEventLog(),
            IsEnabled = true,
            Priority = 101,
            IconName = "fa-calendar",
            AreaName = Name,
            ControllerName = "EventLog",
            ActionName = "GetRecentEvents",
        });
        return widgets;
    }

    public override List<ListItem> GetMenu(VGWebConsoleManager webconsoleManager)
    {
        // Read once and used for both IsEnable and IsVisible.
        bool canReadEventLog = VGWebConsoleManager.Runtime.Administration.CanReadEventLog();
        return new List<ListItem>
        {
            new ListItem(new Guid("4fb3b956-aab4-4c55-be3e-2726a672dfcf"), "EventViewer")
            {
                Priority = 101,
                Title = VGWebConsoleResource.EventViewer,
                Icon = "fa-calendar",
                AreaName = Name,
                ControllerName = "EventLog",
                ActionName = "Index",
                IsEnable = canReadEventLog,
                IsVisible = canReadEventLog,
            }
        };
    }

    public override void RegisterArea(IEndpointRouteBuilder endpoints, VGWebConsoleManager webconsoleManager)
    {
        // no route without a console licence
        if (!HasWebconsoleLicense(webconsoleManager))
            return;

        // Because action defaults to Index and id is optional, "VGEventLog/EventLog" resolves to
        // EventLog.Index.
        endpoints.MapAreaControllerRoute(
            name: Name + "_default",
            areaName: Name,
            pattern: Name + "/{controller}/{action=Index}/{id?}");
    }
}
