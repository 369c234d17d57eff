using System.Web;
using System.Web.WebPages;

namespace Talmerex.VisualGuard.Security.Web
{
    /// <summary>
    /// WebPageBase Security Extensions
    /// </summary>
    public static class WebPageBaseSecurityExtensions
    {
        /// <summary>
        /// Vgs the render section if is authenticated.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="name">The section.</param>
        public static HelperResult VGRenderSectionIfIsAuthenticated(this System.Web.WebPages.WebPageBase obj, string name)
        {
            bool isAuthenticated = VGHelperExtension.IsAuthenticated();
            return RenderSectionIf(obj, name, isAuthenticated);
        }

        /// <summary>
        /// Vgs the render section if has permssion.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="name">The section.</param>
        /// <param name="permission">The permission.</param>
        public static HelperResult VGRenderSectionIfHasPermssion(this System.Web.WebPages.WebPageBase obj, string name, object permission)
        {
            bool hasPermission = VGHelperExtension.HasPermission((dynamic)permission);
            return RenderSectionIf(obj, name, hasPermission);
        }

        /// <summary>
        /// Vgs the render section if is in role.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="name">The section.</param>
        /// <param name="role">The role.</param>
        public static HelperResult VGRenderSectionIfIsInRole(this System.Web.WebPages.WebPageBase obj, string name, object role)
        {
            bool isInRole = VGHelperExtension.IsInRole((dynamic)role);
            return RenderSectionIf(obj, name, isInRole);
        }

        private static HelperResult RenderSectionIf(System.Web.WebPages.WebPageBase page, string name, bool condition)
        {
            HelperResult section = page.RenderSection(name, false);
            if (condition || section == null)
            {
                return section;
            }
            section.WriteTo(System.IO.TextWriter.Null);
            return null;
        }
    }
}
