/*
 * Plugs the VGMonitoring area into the web console: it supplies two dashboard widgets, one menu
 * entry and the area's routes. Whether the widgets and the menu are visible depends on the current
 * user's access to the monitoring feature, checked through the runtime administration. Id is the
 * key used to ask the console manager whether the module is active, and RegisterArea maps no
 * routes when it is not. Widget and menu objects are built anew on every call.
 */
using System;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using Talmerex.VisualGuard.WebConsole.Resources;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring
{
	/// <summary>
	/// VGMonitoring module registration class.
	/// </summary>
	public class VGMonitoringAreaRegistration : AreaRegistration, VGIWebConsoleModule
	{
		public override string AreaName => "VGMonitoring";

		public Guid Id { get; } = new Guid("df647d27-7eec-4500-9f84-34edc426818e");

		public string Name => AreaName;

		/// <summary>
		/// Asks the manager on every read, so the answer follows the current module configuration.
		/// </summary>
		public bool IsActive => VGWebConsoleManager.IsActiveModule(Id);

		#region Dashboard

		/// <summary>
		/// Get the list of widgets with configuration.
		/// </summary>
		/// <returns></returns>
		public VGWebConsoleWidgetList GetDashboardWidgets()
		{
			VGWebConsoleWidgetList widgetList = new VGWebConsoleWidgetList();

			// One access check decides whether both widgets are visible; IsEnabled stays true
			// either way.
			bool readMonitoring = VGWebConsoleManager.Runtime.Administration.CanAccessMonitoringFeature();

			VGWebConsoleWidget widget = new VGWebConsoleWidget();
			widget.Id = new Guid("A7F53C69-B944-4AB8-AE04-B90C52DA1697");
			widget.Name = "Monitoring";
			widget.Title = VGWebConsoleResource.AttendanceHours;
			widget.IsVisible = readMonitoring;
			widget.IsEnabled = true;
			widget.Priority = 51;
			widget.DataWidget_FullScreenButton = true;
			widget.DataWidget_Sortable = true;
			widget.DataWidget_Collapsed = true;

			widget.AreaName = AreaName;
			widget.ControllerName = "Monitoring";
			widget.ActionName = "GetRecentMonitoring";
			widget.IconName = "fa-bar-chart-o";

			WidgetButton button = new WidgetButton();
			button.Title = VGWebConsoleResource.GoToMonitoring;
			button.IconName = "share";
			// Builds an absolute link to Monitoring/Index in this area, using the scheme of the
			// current request, so this needs an HTTP request in progress.
			button.RedirectUrl = new UrlHelper(HttpContext.Current.Request.RequestContext).Action("Index", "Monitoring", new { area = AreaName }, HttpContext.Current.Request.Url.Scheme);
			widget.Buttons.Add(button);

			// This second button has no RedirectUrl and only carries help text in its title.
			button = new WidgetButton();
			button.Title = "Chart shows data of last 7 days including today.";
			button.IconName = "question";
			widget.Buttons.Add(button);

			widgetList.Add(widget);

			// The variable is reused only after the first widget has been added to the list.
			widget = new VGWebConsoleWidget();
			widget.Id = new Guid("805FF196-CB08-4B0F-99F3-35BE991B3151");
			widget.Name = "HistoricalMonitoring";
			widget.Title = VGWebConsoleResource.HistoricalData;
			widget.IsVisible = readMonitoring;
			widget.IsEnabled = true;
			widget.Priority = 52;
			widget.IconName = "fa-bar-chart-o";
			widget.DataWidget_FullScreenButton = true;
			widget.DataWidget_Sortable = true;
			widget.DataWidget_Collapsed = true;

			widget.AreaName = AreaName;
			widget.ControllerName = "Monitoring";
			widget.ActionName = "GetRecentHistoricalData";

			widgetList.Add(widget);

			return widgetList;
		}

		#endregion Dashboard

		/// <summary>
		/// Get the list of menus with configuration.
		/// </summary>
		/// <returns></returns>
		public VGWebConsoleMenuList GetMenu()
		{
			VGWebConsoleMenuList menuList = new VGWebConsoleMenuList();

			string controllerName = "Monitoring";

			VGWebConsoleMenu menu = new VGWebConsoleMenu(new Guid("06b09a22-96bc-4691-b089-dbf81de0a46a"), controllerName);
			menu.Priority = 1;
			menu.DisplayName = VGWebConsoleResource.Monitoring;
			menu.IsLinkActive = true;
			menu.IconName = "fa-bar-chart-o";

			menu.ControllerName = controllerName;
			menu.ActionName = "Index";
			menu.AreaName = AreaName;

			// The access check runs once here, so both delegates return this same stored value and
			// do not check again.
			bool canMonitor = VGWebConsoleManager.Runtime.Administration.CanAccessMonitoringFeature();

			menu.IsEnableDelegate = () => { return canMonitor; };
			menu.IsVisibleDelegate = () => { return canMonitor; };

			menuList.Add(menu);

			return menuList;
		}

		public override void RegisterArea(AreaRegistrationContext context)
		{
			if (!IsActive)
				return;

			// The API route must be mapped before the MVC route, because
			// "VGMonitoring/api/Foo/Bar" would also match the MVC pattern, with controller "api",
			// action "Foo" and id "Bar".
			context.Routes.MapHttpRoute(
				AreaName,
				AreaName + "/api/{controller}/{action}/{id}",
				new { id = RouteParameter.Optional }
			);

			// With the default action, a path like "VGMonitoring/Monitoring" reaches the Index
			// action of the Monitoring controller.
			context.MapRoute(
				AreaName + "_default",
				"VGMonitoring/{controller}/{action}/{id}",
				new { action = "Index", id = UrlParameter.Optional }
			);

		}
	}
}
