/*
 * Plugs the notification area into the web console as a module. It supplies a fixed module id,
 * asks VGWebConsoleManager whether that module is switched on, builds the module's navigation
 * menu, and maps its routes when the module is active. The menu is rebuilt on each GetMenu call,
 * and each entry is gated by a permission check that is read once per call. RegisterArea checks
 * IsActive before adding any route, so an inactive module gets no URLs at all.
 */
using System;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using Talmerex.VisualGuard.Security.Web;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Resources;
using Talmerex.VisualGuard.WebConsole.Models.Menu;


namespace Talmerex.VisualGuard.WebConsole.Areas.VGNotification
{
    public class VGNotificationAreaRegistration : AreaRegistration, VGIWebConsoleModule
    {
        #region AreaRegistration

        /// <summary>
        /// The area name also serves as the module Name, the route prefix, part of both route names
        /// and each menu entry's AreaName, so changing it moves every URL of the area.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return "VGNotification";
            }
        }

        #endregion

        #region VGINavigationOffer Members


        public string Name
        {
            get { return this.AreaName; }
        }

        /// <summary>
        /// A fixed identifier that IsActive hands to VGWebConsoleManager.IsActiveModule; a
        /// different value would make the console treat this as another module.
        /// </summary>
        public Guid Id
        {
            get;
        } = new Guid("f0604992-3892-4389-af27-3aae0929d921");

        public bool IsActive
        {
            get { return VGWebConsoleManager.IsActiveModule(this.Id); }
        }

        /// <summary>
        /// The module adds no dashboard widgets, and it returns an empty list rather than null.
        /// </summary>
        public VGWebConsoleWidgetList GetDashboardWidgets()
        {
            return new VGWebConsoleWidgetList();
        }

        /// <summary>
        /// Builds one top-level Notification node with up to five entries, each added only when its
        /// permission check passes. If none passes, the returned list is empty, so the module drops
        /// out of the menu instead of showing a parent with no children.
        /// </summary>
        public VGWebConsoleMenuList GetMenu()
        {
            var result = new VGWebConsoleMenuList();

            VGWebConsoleMenu moduleNode = new VGWebConsoleMenu(new Guid("d2609b6f-b9d4-421f-95c4-58aec870c7b0"), "Notification");
            moduleNode.Priority = 501;
            moduleNode.DisplayName = VGWebConsoleResource.Notification;
            moduleNode.IsLinkActive = false;
            moduleNode.IconName = "fa-bell";
            moduleNode.ActionName = this.AreaName;

            // Any granted entry sets this flag, and it decides at the end whether the parent node
            // is added at all.
            bool canDisplayModule = false;

            VGWebConsoleManager.Runtime.Administration.CanUpdateWorkFlowProcess();

            #region Monitoring
            VGWebConsoleMenu functionNode = new VGWebConsoleMenu(new Guid("f4a5ce31-51a5-461f-878f-d2a59b1e9a12"), "Monitoring");
            functionNode.DisplayName = VGWebConsoleResource.Monitoring;
            functionNode.IsLinkActive = true;
            functionNode.ControllerName = "Monitoring";
            functionNode.ActionName = "Index";
            functionNode.AreaName = this.AreaName;
            functionNode.IconName = "fa-bar-chart";
            functionNode.CanBeWidget = true;

            // The permission is read once here and captured by both delegates. The entry's enabled
            // and visible state therefore reflect this call's result, and picking up changed
            // rights needs a new GetMenu call.
            bool canAccessMonitoringFeature = VGWebConsoleManager.Runtime.Administration.CanAccessMonitoringFeature();
            functionNode.IsEnableDelegate = () => { return canAccessMonitoringFeature; };
            functionNode.IsVisibleDelegate = () => { return canAccessMonitoringFeature; };

            if (canAccessMonitoringFeature)
            {
                moduleNode.Children.Add(functionNode);
                canDisplayModule = true;
            }
            #endregion

            #region Manage Process

            // The same variable is reused for each entry. This works because the previous node is
            // already added or dropped, and its delegates captured their own local flag rather
            // than the variable.
            functionNode = new VGWebConsoleMenu(new Guid("c44bd9fc-734a-4e4d-86e6-0fd5688b7e98"), "ManageProcesses");
            functionNode.DisplayName = VGWebConsoleResource.ManageProcess;
            functionNode.IsLinkActive = true;
            functionNode.ControllerName = "Process";
            functionNode.ActionName = "Index";
            functionNode.AreaName = this.AreaName;
            functionNode.IconName = "fa-gears";
            functionNode.CanBeWidget = true;

            bool canReadWorkFlowProcess = VGWebConsoleManager.Runtime.Administration.CanReadWorkFlowProcess();
            functionNode.IsEnableDelegate = () => { return canReadWorkFlowProcess; };
            functionNode.IsVisibleDelegate = () => { return canReadWorkFlowProcess; };

            if (canReadWorkFlowProcess)
            {
                moduleNode.Children.Add(functionNode);
                canDisplayModule = true;
            }

            #endregion

            #region Global Variables

            functionNode = new VGWebConsoleMenu(new Guid("c67fba96-0b70-4612-be44-e6187d359fe8"), "GlobalVariables");
            functionNode.DisplayName = VGWebConsoleResource.GlobalVariables;
            functionNode.IsLinkActive = true;
            functionNode.ControllerName = "GlobalVariables";
            functionNode.ActionName = "Index";
            functionNode.AreaName = this.AreaName;
            functionNode.IconName = "fa-globe";
            functionNode.CanBeWidget = true;

            bool canReadWorkFlowData = VGWebConsoleManager.Runtime.Administration.CanReadWorkFlowData();
            functionNode.IsEnableDelegate = () => { return canReadWorkFlowData; };
            functionNode.IsVisibleDelegate = () => { return canReadWorkFlowData; };

            if (canReadWorkFlowData)
            {
                moduleNode.Children.Add(functionNode);
                canDisplayModule = true;
            }

            #endregion

            #region Event Log

            functionNode = new VGWebConsoleMenu(new Guid("d70d8476-ad50-4333-aa27-7f28e0346ba3"), "EventLog");
            functionNode.DisplayName = VGWebConsoleResource.EventViewer;
            functionNode.IsLinkActive = true;
            functionNode.ControllerName = "Log";
            functionNode.ActionName = "Index";
            functionNode.AreaName = this.AreaName;
            functionNode.IconName = "fa-edit";
            functionNode.CanBeWidget = true;

            bool canReadEventLog = VGWebConsoleManager.Runtime.Administration.CanReadEventLog();
            functionNode.IsEnableDelegate = () => { return canReadEventLog; };
            functionNode.IsVisibleDelegate = () => { return canReadEventLog; };

            if (canReadEventLog)
            {
                moduleNode.Children.Add(functionNode);
                canDisplayModule = true;
            }

            #endregion

            #region Setting
            // The Settings entry is gated on the right to update the repository, not on a read
            // right.
            bool canAccessToRepository = VGWebConsoleManager.Runtime.Administration.CanUpdateRepository();
            functionNode = new VGWebConsoleMenu(new Guid("bee2e88e-096d-4efc-b465-94866b3f2e16"), "Settings");
            functionNode.DisplayName = VGWebConsoleResource.Settings;
            functionNode.IsLinkActive = true;
            functionNode.ControllerName = "Settings";
            functionNode.ActionName = "Index";
            functionNode.AreaName = this.AreaName;
            functionNode.IconName = "fa-gear";
            functionNode.CanBeWidget = true;
            functionNode.IsEnableDelegate = () => { return canAccessToRepository; };
            functionNode.IsVisibleDelegate = () => { return canAccessToRepository; };

            if (canAccessToRepository)
            {
                moduleNode.Children.Add(functionNode);
                canDisplayModule = true;
            }

            #endregion

            // Example: a user holding only the event-log right gets a list with one Notification
            // node, and that node has a single child pointing to Log/Index in this area.
            if (canDisplayModule)
            {
                result.Add(moduleNode);
            }
            return result;
        }

        #endregion

        #region AreaRegistration Members

        /// <summary>
        /// When the module is inactive, this returns before mapping anything, so neither the API
        /// URLs nor the MVC URLs of this area resolve.
        /// </summary>
        public override void RegisterArea(AreaRegistrationContext context)
        {
            if (!this.IsActive)
            {
                return;
            }

            // The Web API route is mapped first. Its literal api segment keeps URLs such as
            // VGNotification/api/{controller}/{action} apart from the MVC route below, whose
            // pattern would otherwise read "api" as a controller name.
            context.Routes.MapHttpRoute(this.AreaName, AreaName + "/api/{controller}/{action}/{id}", new { id = RouteParameter.Optional });

            // The MVC route defaults the action to Index, so VGNotification/Monitoring resolves to
            // Monitoring.Index. The _default suffix keeps this route's name distinct from the Web
            // API route, which is named after the area alone.
            context.MapRoute(
                AreaName + "_default", AreaName + "/{controller}/{action}/{id}", new { action = "Index", id = UrlParameter.Optional }
            );
        }

        #endregion
    }
}
