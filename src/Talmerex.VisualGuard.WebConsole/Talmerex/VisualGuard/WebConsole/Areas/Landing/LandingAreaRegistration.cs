namespace Talmerex.VisualGuard.WebConsole.Areas.Landing
{
    using System.Web.Mvc;

    /// <summary>
    /// LandingAreaRegistration
    /// </summary>
    public class LandingAreaRegistration : AreaRegistration
    {
        /// <summary>
        /// Gets the name of the area to register.
        /// </summary>
        /// <value>The name of the area</value>
        public override string AreaName
        {
            get
            {
                return "Landing";
            }
        }

        /// <summary>
        /// Registers an area in an ASP.NET MVC application using the specified area's context information.
        /// </summary>
        /// <param name="context">Encapsulates the information that is required in order to register the area.</param>
        public override void RegisterArea(AreaRegistrationContext context)
        {
            // The controller segment has no default, so a bare /Landing URL does not match this
            // route; a request that names a controller and leaves out the action goes to Index.
            context.MapRoute(
                "Landing_default",
                "Landing/{controller}/{action}/{id}",
                new { action = "Index", id = UrlParameter.Optional });
        }
    }
}
