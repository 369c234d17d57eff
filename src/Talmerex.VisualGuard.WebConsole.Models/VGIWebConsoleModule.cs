using System;
using Talmerex.VisualGuard.WebConsole.Models.Menu;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    /// <summary>
    /// Defines a interface for all web console modules.
    /// </summary>
    [Obsolete("Obsolete", true)]
    public interface VGIWebConsoleModule
    {
        /// <summary>
        /// Gets the identifier of the module.
        /// </summary>
        Guid Id { get; }

        /// <summary>
        /// Gets the name of the module.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the menu of the module and its submenu's.
        /// </summary>
        /// <returns></returns>
        VGWebConsoleMenuList GetMenu();

        /// <summary>
        /// Gets the dasboard widget of the module.
        /// </summary>
        /// <returns></returns>
        VGWebConsoleWidgetList GetDashboardWidgets();

        /// <summary>
        /// Gets a boolean value that indicates whether the module is active.
        /// </summary>
        bool IsActive { get; }
    }
}
