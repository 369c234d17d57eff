/*
 * Registers the "VGGroup" area and contributes its menu, but only when VGWebConsoleManager reports
 * this module as active. The menu is a single "Groups" entry pointing at the Group controller's
 * Index action, and the module supplies no dashboard widgets. Both the entry's visibility and its
 * enablement depend on the read-group permission, which is checked once each time GetMenu builds
 * the list.
 */
using System;
using System.Web.Http;
using System.Web.Mvc;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Talmerex.VisualGuard.WebConsole.Resources;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGGroup
{
	public class VGGroupAreaRegistration : AreaRegistration, VGIWebConsoleModule
	{
		#region VGIWebConsoleModule Members

		public override string AreaName
		{
			get { return "VGGroup"; }
		}

		public string Name
		{
			get { return this.AreaName; }
		}

		/// <summary>
		/// Fixed identifier passed to IsActiveModule, so changing it changes which activation
		/// setting governs this area.
		/// </summary>
		public Guid Id { get; } = new Guid("d8f14e4d-eb02-40aa-a4e4-7bec9c5ddfd8");

		public bool IsActive
		{
			get
			{
				return VGWebConsoleManager.IsActiveModule(this.Id);
			}
		}

		public VGWebConsoleWidgetList GetDashboardWidgets()
		{
			VGWebConsoleWidgetList lstWidgets = new VGWebConsoleWidgetList();			

			return lstWidgets;
		}

		public VGWebConsoleMenuList GetMenu()
		{
			VGWebConsoleMenuList menuList = new VGWebConsoleMenuList();

			string controllerName = "Group";
			VGWebConsoleMenu mnuGroups = new VGWebConsoleMenu(new Guid("9688f994-f531-4ff0-8e9a-f5b742243c2c"), "Groups");
			mnuGroups.Priority = 151;
			mnuGroups.DisplayName = VGWebConsoleResource.Groups;
			mnuGroups.IsLinkActive = true;
			mnuGroups.IconName = "fa-users";
			mnuGroups.ControllerName = controllerName;
			mnuGroups.AreaName = this.AreaName;
			mnuGroups.ActionName = "Index";
			// The permission is read once here; the two delegates below return this captured value
			// rather than re-checking on each call.
			bool canReadGroups = VGWebConsoleManager.Runtime.Administration.CanReadGroup();
			mnuGroups.IsEnableDelegate = delegate() { return canReadGroups; };
			mnuGroups.IsVisibleDelegate = delegate() { return canReadGroups; };
			menuList.Add(mnuGroups);

			return menuList;
		}

		#endregion

		#region AreaRegistration Members
		public override void RegisterArea(AreaRegistrationContext context)
		{
			// An inactive module maps no routes, so neither its API nor its MVC URLs will resolve.
			if (!this.IsActive)
			{
				return;
			}

			context.Routes.MapHttpRoute(
				name: this.AreaName,
				routeTemplate: this.AreaName + "/api/{controller}/{action}/{id}",
				defaults: new
				{
					id = RouteParameter.Optional
				}
			);

 			// The "_default" suffix keeps this route's name distinct from the Web API route mapped
 			// above under the bare area name. A request to VGGroup/Group falls back to Index with
 			// no id.
 			context.MapRoute(
				this.AreaName + "_default",
				"VGGroup/{controller}/{action}/{id}",
				new { action = "Index", id = UrlParameter.Optional }
			);
		}

		#endregion
	}
}
