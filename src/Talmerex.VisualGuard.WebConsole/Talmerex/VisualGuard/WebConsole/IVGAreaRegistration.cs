using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;

namespace Talmerex.VisualGuard.WebConsole;

/// <summary>
/// Defines the contract for a module (the static area) to be registered in the VGWebConsoleManager.
/// </summary>
public interface IVGAreaRegistration
{
    /// <summary>
    /// Returns true if this area (module) is active.
    /// </summary>
    /// <remarks>
    /// This flag is modified back-end by the VGWebConsoleManager when rebuilding an updated list of the
    /// active modules.
    /// </remarks>
    bool IsActive { get; }

    /// <summary>
    /// Returns a unique identifier for the area/module.
    /// </summary>
    Guid Id { get; }

    /// <summary>
    /// Gets the name of this area/module.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Registers this module with the endpoints.
    /// </summary>
    /// <param name="endpoints">The EndpointRouteBuilder exposed on IEndpointRouteBuilder.</param>
    /// <param name="webconsoleManager">The VGWebConsoleManager instance handling the application's modules.</param>
    /// <returns>Nothing.</returns>
    void RegisterArea(IEndpointRouteBuilder endpoints, VGWebConsoleManager webconsoleManager);

    /// <summary>
    /// Gets a list of menus for this module, appropriately filtered for the current connection.
    /// </summary>
    /// <returns>A collection of ListItems.</returns>
    List<ListItem> GetMenu(VGWebConsoleManager webconsoleManager);

    /// <summary>
    /// Returns a collection of dashboard widgets this module exposes to the caller.
    /// </summary>
    /// <param name="urlHelper">An instance of IUrlHelper used by this interface to construct URL references.</param>
    /// <param name="webconsoleManager">An instance of VGWebConsoleManager that has a collection of all VisualGuard modules.</param>
    /// <returns>A collection of dashboard widgets.</returns>
    VGWebConsoleWidgetList GetDashboardWidgets(IUrlHelper urlHelper, VGWebConsoleManager webconsoleManager);
}
