using System;
using System.Web.Http;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Access;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGRole
{
    /// <summary>
    /// Acts both as the MVC area registration and as a console module that can be switched on or
    /// off through its Id.
    /// </summary>
    public class VGRoleAreaRegistration : AreaRegistration, VGIWebConsoleModule
    {
        /// <summary>
        /// The folder name of the area
        /// </summary>
        public override string AreaName => "VGRole";

        // Implementation of VGIWebConsoleModule
        /// <summary>
        /// Gets the Id of the module. Note that this key will be used to set key
        /// in web.config that allow us to activate or desactivate the VGRole module.
        /// ex: <add key="VGWebConsoleModuleKey:b88d112a-c7b6-4a0c-8227-2329cf980ce3" value="true" />
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public Guid Id { get; } = new Guid("b88d112a-c7b6-4a0c-8227-2329cf980ce3");

        /// <summary>
        /// The name of the module
        /// </summary>
        public string Name => AreaName;

        /// <summary>
        /// Gets a value indicating whether this instance is active.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is active; otherwise, <c>false</c>.
        /// </value>
        public bool IsActive => VGWebConsoleManager.IsActiveModule(Id);

        /// <summary>
        /// Gets the dashboard widgets.
        /// </summary>
        public VGWebConsoleWidgetList GetDashboardWidgets()
        {
            return new VGWebConsoleWidgetList();
        }

        /// <summary>
        /// Gets the menu.
        /// </summary>
        public VGWebConsoleMenuList GetMenu()
        {
            var menuList = new VGWebConsoleMenuList();
            // The menu Guid and Priority 201 fix the entry's identity and its place among the
            // other module menus.
            var sharedRoleMenu = new VGWebConsoleMenu(new Guid("cc0289dc-d36d-464e-9823-a02bf591b4a5"),
                "Shared Roles")
            {
                Priority = 201,
                DisplayName = VGWebConsoleResource.SharedRoles,
                IsLinkActive = true,
                IconName = "fa-share-alt",
                ControllerName = "SharedRole",
                AreaName = AreaName,
                ActionName = "Index",
            };

            // Enabling equations
            var canReadSharedRoles = VGWebConsoleManager.Runtime.Administration.CanReadSharedRole();
            // The permission is read once when the menu is built, so both delegates return that
            // captured value and later permission changes are not seen.
            sharedRoleMenu.IsEnableDelegate = () => canReadSharedRoles;

            // Visibility equations
            sharedRoleMenu.IsVisibleDelegate = () => canReadSharedRoles;

            // Add menu
            menuList.Add(sharedRoleMenu);

            return menuList;
        }

        /// <summary>
        /// Registers the area.
        /// </summary>
        /// <param name="context">The context.</param>
        public override void RegisterArea(AreaRegistrationContext context)
        {
            // An inactive module maps no routes at all, so its controllers cannot be reached.
            if (!IsActive) return;

            // WebApi routing
            context.Routes.MapHttpRoute(AreaName, AreaName + "/api/{controller}/{action}/{id}",new { id = RouteParameter.Optional });

            // Role routing
            context.MapRoute("VGRole_default", "VGRole/{controller}/{action}/{id}", new {action = "Index", id = UrlParameter.Optional });
            // Must come after VGRole_default: a three-segment URL matches the first route with id,
            // and only five-segment URLs reach appId/roleId.
            context.MapRoute("VGRole_default2", "VGRole/{controller}/{action}/{appId}/{roleId}", new {action = "Index", appId = UrlParameter.Optional, roleId = UrlParameter.Optional });
        }
    }
}
