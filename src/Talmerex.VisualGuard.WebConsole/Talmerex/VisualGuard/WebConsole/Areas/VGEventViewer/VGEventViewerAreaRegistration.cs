/*
 * Registers the event viewer MVC area and supplies this console module's dashboard widget and menu
 * entry. RegisterArea maps routes only when VGWebConsoleManager reports this module's Id as
 * active. The widget and the menu entry are both shown only when the current administration
 * reports CanReadEventLog. GetDashboardWidgets builds its button link from HttpContext.Current, so
 * it must run during a web request.
 */
using System;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;

using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGEventViewer
{
    /// <summary>
    /// VisualGuard Web Console's area registration/route definition
    /// </summary>
    /// <seealso cref="System.Web.Mvc.AreaRegistration" />
    /// <seealso cref="VGIWebConsoleModule" />
    public class VGEventViewerAreaRegistration : AreaRegistration, Models.VGIWebConsoleModule
    {
        /// <summary>
        /// Gets the name of the area to register. 
        /// </summary>
        /// <value>The name of the area to register.</value>
        public override string AreaName
        {
            // This value is the prefix of the API route, the area route value in the widget button
            // link, and the AreaName given to the widget and the menu. Changing it changes all of
            // them together.
            get { return "VGEventLog"; }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get
            {
                return this.AreaName;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is active.
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        public bool IsActive
        {
            get
            {
                // The manager is queried on every read, so RegisterArea sees whatever the manager
                // reports at registration time.
                return VGWebConsoleManager.IsActiveModule(this.Id);
            }
        }

        /// <summary>
        /// Gets the unique identifier.
        /// </summary>
        /// <value>The unique identifier.</value>
        public System.Guid Id { get; } = new Guid("de4ff988-b654-46ff-b391-3bb4f0671161");

        /// <summary>
        /// Gets the dashboard widgets list.
        /// </summary>
        public VGWebConsoleWidgetList GetDashboardWidgets()
        {
            VGWebConsoleWidgetList widgets = new VGWebConsoleWidgetList();
            VGAdministrationInstance administration = VGWebConsoleManager.Runtime.Administration;

            VGWebConsoleWidget widget = new VGWebConsoleWidget();
            widget.Id = new Guid("84155C1D-F98A-487E-A2FA-8C403D7BF672");
            widget.Name = "EventLog";
            widget.Title = VGWebConsoleResource.RecentEvents;
            // Evaluated once per GetDashboardWidgets call, so the widget reflects the permission
            // at the moment the list is built.
            widget.IsVisible = administration.CanReadEventLog();
            widget.IsEnabled = true;
            widget.Priority = 101;
            widget.IconName = "fa-calendar";
            widget.DataWidget_FullScreenButton = true;
            widget.DataWidget_Sortable = true;
            widget.DataWidget_Collapsed = true;
            widget.AreaName = this.AreaName;
            widget.ControllerName = "EventLog";
            widget.ActionName = "GetRecentEvents";

            WidgetButton button = new WidgetButton();
            button.Title = VGWebConsoleResource.GoToEventViewer;
            button.IconName = "share";
            // Passing the request scheme makes Action return an absolute URL, e.g. an http request
            // yields an http link to EventLog/Index in this area. HttpContext.Current must be
            // non-null here.
            button.RedirectUrl = (new System.Web.Mvc.UrlHelper(System.Web.HttpContext.Current.Request.RequestContext)).Action("Index", "EventLog", new { area = this.AreaName }, System.Web.HttpContext.Current.Request.Url.Scheme);
            widget.Buttons.Add(button);

            widgets.Add(widget);
            return widgets;
        }

        /// <summary>
        /// Gets the menu list.
        /// </summary>
        public VGWebConsoleMenuList GetMenu()
        {
            VGWebConsoleMenuList menus = new VGWebConsoleMenuList();
            string controllerName = "EventLog";

            VGWebConsoleMenu eventViewerSectionMenu = new VGWebConsoleMenu(new System.Guid("4fb3b956-aab4-4c55-be3e-2726a672dfcf"), "EventViewer");
            eventViewerSectionMenu.Priority = 101;
            eventViewerSectionMenu.DisplayName = VGWebConsoleResource.EventViewer;
            eventViewerSectionMenu.IsLinkActive = true;
            eventViewerSectionMenu.IconName = "fa-calendar";
            eventViewerSectionMenu.ControllerName = controllerName;
            eventViewerSectionMenu.AreaName = this.AreaName;
            eventViewerSectionMenu.ActionName = "Index";
            // The permission is read once, and both delegates capture this local. Later calls to
            // them return the value from when the menu was built, without re-checking.
            bool canReadEventViewer = VGWebConsoleManager.Runtime.Administration.CanReadEventLog();
            eventViewerSectionMenu.IsEnableDelegate = new IsEnable(delegate () { return canReadEventViewer; });
            eventViewerSectionMenu.IsVisibleDelegate = new IsVisible(delegate () { return canReadEventViewer; });
            menus.Add(eventViewerSectionMenu);

            return menus;
        }

        /// <summary>
        /// Registers the area.
        /// </summary>
        /// <param name="context">The context.</param>
        public override void RegisterArea(AreaRegistrationContext context)
        {
            // When the module is inactive, neither the API route nor the page route is mapped.
            if (!this.IsActive)
            {
                return;
            }

            /* Defining API Route. */
            context.Routes.MapHttpRoute(this.AreaName, this.AreaName + "/api/{controller}/{action}/{id}", new { id = RouteParameter.Optional });

            // Only action and id have defaults, so a URL must name the controller. For example,
            // "VGEventViewer/EventLog" resolves to EventLog.Index. This route's prefix is the
            // literal "VGEventViewer", not AreaName.
            context.MapRoute(
                "VGEventViewer_default",
                "VGEventViewer/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
