using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;

namespace Talmerex.VisualGuard.WebConsole;

/// <summary>
/// Base of the console's areas (modules) on ASP.NET Core: what IVGAreaRegistration asks of each area,
/// and the web-console licence check an area makes before it registers its routes.
/// </summary>
public abstract class VGAreaRegistrationBase : IVGAreaRegistration
{
    public abstract bool IsActive { get; }

    public abstract Guid Id { get; }

    public abstract string Name { get; }

    public abstract void RegisterArea(IEndpointRouteBuilder endpoints, VGWebConsoleManager webconsoleManager);

    public abstract List<ListItem> GetMenu(VGWebConsoleManager webconsoleManager);

    public abstract VGWebConsoleWidgetList GetDashboardWidgets(IUrlHelper urlHelper, VGWebConsoleManager webconsoleManager);

    /// <summary>
    /// True when the repository's licence allows the web console; a licence that cannot be read
    /// allows nothing.
    /// </summary>
    protected bool HasWebconsoleLicense(VGWebConsoleManager webconsoleManager)
    {
        try
        {
            return webconsoleManager.RuntimeV2.License.GetLicense().AllowWebConsole;
        }
        catch (Exception ex)
        {
            VGTrace.TraceException(ex);
            return false;
        }
    }
}
