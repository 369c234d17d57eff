/*
 * Registers the VGWorkflow area. It has a fixed id and name, supplies no dashboard widgets, and
 * builds one Notification menu whose four entries each open a controller's Index action when the
 * user's administration rights allow it. Entries the user may not use are removed, and the module
 * hides when none remain. The conventional area route is mapped only when the console licence
 * check passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGWorkflow;

/// <summary>
/// The workflow (notification) area on ASP.NET Core: its Monitoring, Process, GlobalVariables and Log
/// controllers. The System.Web VGNotification area is the older version, whose module id and menu it
/// keeps (less its Settings entry, which has no ASP.NET Core controller).
/// </summary>
public class VGWorkflowAreaRegistration : VGAreaRegistrationBase
{
    public override bool IsActive => true;

    /// <summary>
    /// A new Guid is built on each read, but always from the same string, so the id never changes.
    /// </summary>
    public override Guid Id => new Guid("f0604992-3892-4389-af27-3aae0929d921");

    /// <summary>
    /// Name serves as the menu items' area name, the route name prefix and the URL prefix.
    /// </summary>
    public override string Name => "VGWorkflow";

    public override VGWebConsoleWidgetList GetDashboardWidgets(IUrlHelper urlHelper, VGWebConsoleManager webconsoleManager)
    {
        return new VGWebConsoleWidgetList();
    }

    public override List<ListItem> GetMenu(VGWebConsoleManager webconsoleManager)
    {
        var administration = VGWebConsoleManager.Runtime.Administration;
        var module = new ListItem(new Guid("d2609b6f-b9d4-421f-95c4-58aec870c7b0"), "Notification")
        {
            Priority = 501,
            Title = VGWebConsoleResource.Notification,
            Icon = "fa-bell",
            Type = ItemType.Parent,
        };
        module.Items.Add(Function("f4a5ce31-51a5-461f-878f-d2a59b1e9a12", "Monitoring", VGWebConsoleResource.Monitoring, "Monitoring", "fa-bar-chart", administration.CanAccessMonitoringFeature()));
        module.Items.Add(Function("c44bd9fc-734a-4e4d-86e6-0fd5688b7e98", "ManageProcesses", VGWebConsoleResource.ManageProcess, "Process", "fa-gears", administration.CanReadWorkFlowProcess()));
        module.Items.Add(Function("c67fba96-0b70-4612-be44-e6187d359fe8", "GlobalVariables", VGWebConsoleResource.GlobalVariables, "GlobalVariables", "fa-globe", administration.CanReadWorkFlowData()));
        module.Items.Add(Function("d70d8476-ad50-4333-aa27-7f28e0346ba3", "EventLog", VGWebConsoleResource.EventViewer, "Log", "fa-edit", administration.CanReadEventLog()));
        // Denied entries are removed rather than just hidden, so the count below includes only
        // allowed ones.
        module.Items.RemoveAll(item => !item.IsVisible);

        // the module shows when one of its functions does
        module.IsVisible = module.IsEnable = module.Items.Count > 0;
        return new List<ListItem> { module };
    }

    /// <summary>
    /// allowed sets both IsEnable and IsVisible, so a denied entry is hidden as well as disabled.
    /// </summary>
    private ListItem Function(string id, string name, string title, string controllerName, string icon, bool allowed)
    {
        return new ListItem(new Guid(id), name)
        {
            Title = title,
            Icon = icon,
            Type = ItemType.Child,
            AreaName = Name,
            ControllerName = controllerName,
            ActionName = "Index",
            IsEnable = allowed,
            IsVisible = allowed,
        };
    }

    public override void RegisterArea(IEndpointRouteBuilder endpoints, VGWebConsoleManager webconsoleManager)
    {
        // no route without a console licence
        if (!HasWebconsoleLicense(webconsoleManager))
            return;

        // The pattern becomes VGWorkflow/{controller}/{action=Index}/{id?}, so VGWorkflow/Process
        // reaches ProcessController.Index, and VGWorkflow/Process/EditProcess/x passes x as id.
        endpoints.MapAreaControllerRoute(
            name: Name + "_default",
            areaName: Name,
            pattern: Name + "/{controller}/{action=Index}/{id?}");
    }
}
