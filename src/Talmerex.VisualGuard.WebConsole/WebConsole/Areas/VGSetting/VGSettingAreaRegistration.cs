/*
 * Registers the VGSetting area as always active, with a fixed id and name, no dashboard widgets,
 * no menu entries and one conventional route.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGSetting;

/// <summary>
/// The settings area on ASP.NET Core: its MFAPolicy controller (the MFA policy page is reached at /vgsetting/mfa/{id}),
/// UserInterface and License controllers.
/// </summary>
public class VGSettingAreaRegistration : VGAreaRegistrationBase
{
    public override bool IsActive => true;

    public override Guid Id => new Guid("6e2a9c71-3f4b-4d8e-9a1c-5b7d2e4f6a83");

    public override string Name => "VGSetting";

    public override VGWebConsoleWidgetList GetDashboardWidgets(IUrlHelper urlHelper, VGWebConsoleManager webconsoleManager)
    {
        // The empty list means this area adds no widgets to the dashboard.
        return new VGWebConsoleWidgetList();
    }

    public override List<ListItem> GetMenu(VGWebConsoleManager webconsoleManager)
    {
        // The empty list means this area adds no entries to the menu.
        return new List<ListItem>();
    }

    public override void RegisterArea(IEndpointRouteBuilder endpoints, VGWebConsoleManager webconsoleManager)
    {
        // The route name and area both come from Name, so they stay in step. For example,
        // /VGSetting/UserInterface resolves to UserInterfaceController.Index with no id.
        endpoints.MapAreaControllerRoute(
            name: Name + "_default",
            areaName: Name,
            pattern: Name + "/{controller}/{action=Index}/{id?}");
    }
}
