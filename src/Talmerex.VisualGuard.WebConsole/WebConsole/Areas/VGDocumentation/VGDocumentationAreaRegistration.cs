using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGDocumentation;

/// <summary>
/// The documentation area on ASP.NET Core (VGDocumentationAreaRegistration.cs in Talmerex/.. is the older
/// System.Web version, whose module id it keeps): its Documentation controller, reached from an application.
/// </summary>
public class VGDocumentationAreaRegistration : VGAreaRegistrationBase
{
    public override bool IsActive => true;

    public override Guid Id => new Guid("f40652b9-4c2c-4405-a17d-94bb59a3d8b2");

    public override string Name => "VGDocumentation";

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
