using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;

namespace Talmerex.VisualGuard.WebConsole.Areas.Account;

public class VGAccountAreaRegistration : VGAreaRegistrationBase
{
    public override bool IsActive => true;

    public override Guid Id => new Guid("eb51be1f-79ed-4b12-bb0c-32f65b121299");

    public override string Name => "VGAccount";

    /// <summary>
    /// Récupère les tableaux de bord à afficher.
    /// </summary>
    /// <param name="webconsoleManager">The Visual Guard webconsole manager.</param>
    /// <returns>
    /// Les tableaux de bord.
    /// </returns>
    public override VGWebConsoleWidgetList GetDashboardWidgets(IUrlHelper urlHelper, VGWebConsoleManager webconsoleManager)
    {
        // An empty list, so this section adds nothing to the dashboard.
        return new VGWebConsoleWidgetList();
    }

    /// <summary>
    /// Récupère les éléments du menu à afficher.
    /// </summary>
    /// <param name="webconsoleManager">The Visual Guard webconsole manager.</param>
    /// <returns>
    /// Les éléments de menu.
    /// </returns>
    public override List<ListItem> GetMenu(VGWebConsoleManager webconsoleManager)
    {
        // An empty list, so this section adds no menu entries.
        return new List<ListItem>();
    }

    /// <summary>
    /// Register the area.
    /// </summary>
    /// <param name="webconsoleManager">The Visual Guard webconsole manager.</param>
    public override void RegisterArea(IEndpointRouteBuilder endpoints, VGWebConsoleManager webconsoleManager)
    {		
        // Without a console license the section gets no route at all, so its pages cannot be
        // reached even though the area is still registered.
        if (!HasWebconsoleLicense(webconsoleManager))
            return;

        // IsActive is always true here, so a licensed console always maps this route.
        if (!IsActive)
            return;
            
        // Name is both the route name and the area name, so "VGAccount" alone resolves to
        // Account/Index, and "VGAccount/Account/Edit/5" binds id = 5.
        endpoints.MapAreaControllerRoute(
            name: Name,
            areaName: Name,
            pattern: Name + "/{controller=Account}/{action=Index}/{id?}");
    }
} 
