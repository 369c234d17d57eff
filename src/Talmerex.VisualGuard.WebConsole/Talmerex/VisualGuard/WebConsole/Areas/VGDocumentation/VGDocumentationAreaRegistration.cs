using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using System;
using System.Web.Http;
using System.Web.Mvc;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGDocumentation
{
    /// <summary>
    /// The Documentation Area registration class.
    /// </summary>
    public class VGDocumentationAreaRegistration : AreaRegistration, VGIWebConsoleModule
    {
        #region | Attributes |

        /// <summary>
        /// This is a fixed identity set in the constructor and used to check whether the module is
        /// active.
        /// </summary>
        private Guid _id;

        #endregion

        /// <summary>
        /// The Area name.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return "VGDocumentation";
            }
        }


        /// <summary>
        /// Id of the Area.
        /// </summary>
        public Guid Id
        {
            get { return _id; }
        }

        /// <summary>
        /// The Area name.
        /// </summary>
        public string Name
        {
            get
            {
                return AreaName;
            }
        }

        /// <summary>
        /// Indicates if the module has been activated by the consumer.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return VGWebConsoleManager.IsActiveModule(Id);
            }
        }

        /// <summary>
        /// Gets the dashboard widgets of the module.
        /// </summary>
        public VGWebConsoleWidgetList GetDashboardWidgets()
        {
            return new VGWebConsoleWidgetList();
        }

        /// <summary>
        /// Gets the menu of the module.
        /// </summary>
        public VGWebConsoleMenuList GetMenu()
        {
            return new VGWebConsoleMenuList();
        }

        /// <summary>
        /// The instanciation of a Area registration class which register functionalities for the documentation area.
        /// </summary>
        public VGDocumentationAreaRegistration()
        {
            // The id is what VGWebConsoleManager uses to decide activation, so it must stay
            // stable.
            _id = new Guid("f40652b9-4c2c-4405-a17d-94bb59a3d8b2");
        }

        /// <summary>
        /// Routes registration for the Documentation Area.
        /// </summary>
        /// <param name="context">The area registration context.</param>
        public override void RegisterArea(AreaRegistrationContext context)
        {
            // An inactive module maps no routes, so none of its URLs resolve.
            if (!IsActive)
            {
                return;
            }
            // The Web API route is mapped before the MVC route so that "VGDocumentation/api/..."
            // URLs reach the API controllers. The route name is the area name, so it must be
            // unique among the routes.
            context.Routes.MapHttpRoute(
                AreaName,
                AreaName + "/api/{controller}/{action}/{id}",
                new { id = RouteParameter.Optional });

            context.MapRoute(
                "VGDocumentation_default", // Route name
                "VGDocumentation/{controller}/{action}/{id}", // URL with parameters
                new { action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
