namespace Talmerex.VisualGuard.Security.Web
{
    using System.Web.Mvc;

    /// <summary>
    /// Provides helpers to access <see cref="VGSecurityRuntime"/> from MVC controllers.
    /// </summary>
    public static class ControllerSecurityExtensions
    {
        /// <summary>
        /// The controller argument is never read; every controller gets the same process-wide
        /// VGSecurityManager.Runtime.
        /// </summary>
        public static VGSecurityRuntime VGRuntime(this Controller controller)
        {
            return VGSecurityManager.Runtime;
        }
    }
}
