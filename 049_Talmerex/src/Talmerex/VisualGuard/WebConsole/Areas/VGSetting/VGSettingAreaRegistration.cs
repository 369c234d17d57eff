using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGSetting;

/// <summary>
/// The settings area on ASP.NET Core (MFA policy, user interface, licence): its controllers carry
/// [Area("VGSetting")] and no area registration mapped their actions.
/// </summary>
public class VGSettingAreaRegistration : VGAreaRegistrationBase
{
    public override bool IsActive => true;

    public override Guid Id => new Guid("3c0a6d2e-5b8f-4e61-9a27-7d4b1f0e8c53");

    public override string Name => "VGSetting";

    public override VGWebConsoleWidgetList GetDashboardWidgets(IUrlHelper urlHelper, VGWebConsoleManager webconsoleManager)
    {
        return new VGWebConsoleWidgetList();
    }

    public override List<ListItem> GetMenu(VGWebConsoleManager webconsoleManager)
    {
        // the entries lead to the area's routes, which only a web-console licence maps
        bool licensed = HasWebconsoleLicense(webconsoleManager);
        var administration = VGWebConsoleManager.Runtime.Administration;
        bool canReadMFA = licensed && administration.CanReadMFAPolicy();
        bool canUpdateUserInterface = licensed && administration.CanUpdateUserInterface();
        // the licence page is the master administrator's (its controller's role check)
        bool isMasterAdministrator = licensed && VGSecurityManager.Runtime.Principal?.IsInRole(new Guid(VGCommonShared._MasterAdminRoleId)) == true;
        return new List<ListItem>
        {
            new ListItem(new Guid("9e2f4c71-0b3a-4d5e-8f16-2a7c9d3b5e40"), "MFAPolicy")
            {
                Priority = 201, Title = "MFA", Icon = "fa-shield", Href = "/vgsetting/mfa/" + Guid.Empty,
                IsEnable = canReadMFA, IsVisible = canReadMFA,
            },
            new ListItem(new Guid("5d8b1e93-6c2f-4a07-b4e5-1f9a3c7d2b68"), "UserInterface")
            {
                Priority = 202, Title = "User interface", Icon = "fa-paint-brush", AreaName = Name,
                ControllerName = "UserInterface", ActionName = "Index", IsEnable = canUpdateUserInterface, IsVisible = canUpdateUserInterface,
            },
            new ListItem(new Guid("a7c3e5f1-2d4b-4968-8e0a-6b1f3d5c7e92"), "License")
            {
                Priority = 203, Title = VGWebConsoleResource.License, Icon = "fa-key", AreaName = Name,
                ControllerName = "License", ActionName = "Index", IsEnable = isMasterAdministrator, IsVisible = isMasterAdministrator,
            },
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
