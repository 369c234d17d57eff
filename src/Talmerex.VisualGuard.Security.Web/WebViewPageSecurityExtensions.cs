using System;
using System.Security.Principal;
using System.Web.Mvc;

namespace Talmerex.VisualGuard.Security.Web
{
    /// <summary>
    /// WebViewPageSecurityExtensions
    /// </summary>
    public static class WebViewPageSecurityExtensions
    {
        /// <summary>
        /// Determines whether the specified  <see cref="VGIPrincipal"/> is Authenticated.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns><c>true</c> if the specified <see cref="VGIPrincipal"/> is authenticated; otherwise, <c>false</c>.</returns>
        public static bool IsAuthenticated(this System.Web.Mvc.WebViewPage<object> obj)
        {
            if (VGSecurityManager.Principal == null)
            {
                return false;
            }

            return (VGSecurityManager.Principal.Identity.IsAuthenticated);
        }

        /// <summary>
        /// Determines whether the specified <see cref="VGIPrincipal"/> Has Permission; otherwise, <c>false</c>.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="name">The name.</param>
        /// <returns><c>true</c> if the specified <see cref="VGIPrincipal"/> has permission; otherwise, <c>false</c>.</returns>
        public static bool HasPermission(this System.Web.Mvc.WebViewPage<object> obj, string name)
        {
            return VGSecurityManager.Principal != null && (VGSecurityManager.Principal.HasPermission(name));
        }

        /// <summary>
        /// Determines whether the specified <see cref="VGIPrincipal"/> has permission; otherwise, <c>false</c>.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="permId">The permission id.</param>
        /// <returns><c>true</c> if the specified <see cref="VGIPrincipal"/> has permission; otherwise, <c>false</c>.</returns>
        public static bool HasPermission(this System.Web.Mvc.WebViewPage<object> obj, Guid permId)
        {
            return VGSecurityManager.Principal != null && (VGSecurityManager.Principal.HasPermission(permId));
        }

        /// <summary>
        /// Determines whether the specified <see cref="IPrincipal"/> is in Role.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <returns><c>true</c> if the specified <see cref="IPrincipal"/> is in role; otherwise, <c>false</c>.</returns>
        public static bool IsInRole(this System.Web.Mvc.WebViewPage<object> obj, string roleName)
        {
            return VGSecurityManager.Principal != null && (VGSecurityManager.Principal.IsInRole(roleName));
        }

        /// <summary>
        /// Determines whether the specified <see cref="IPrincipal"/> is in role.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="roleId">The identifier.</param>
        /// <returns><c>true</c> if the specified <see cref="IPrincipal"/> is in role; otherwise, <c>false</c>.</returns>
        public static bool IsInRole(this System.Web.Mvc.WebViewPage<object> obj, Guid roleId)
        {
            return VGSecurityManager.Principal != null && (VGSecurityManager.Principal.IsInRole(roleId));
        }

        /// <summary>
        /// VGs the runtime.
        /// </summary>
        /// <param name="obj">The object.</param>
        public static VGSecurityRuntime VGRuntime(this System.Web.Mvc.WebViewPage<object> obj)
        {
            return VGSecurityManager.Runtime;
        }
    }

    /// <summary>
    /// WebViewPage SecurityExtensions
    /// </summary>
    public static class WebPageExecutingBaseExtensions
    {
        /// <summary>
        /// Determines whether the specified  <see cref="VGIPrincipal"/> is Authenticated.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns><c>true</c> if the specified <see cref="VGIPrincipal"/> is authenticated; otherwise, <c>false</c>.</returns>
        public static bool IsAuthenticated(this System.Web.WebPages.WebPageExecutingBase obj)
        {
            return VGHelperExtension.IsAuthenticated();
        }
        /// <summary>
        /// Determines whether the specified <see cref="VGIPrincipal"/> Has Permission; otherwise, <c>false</c>.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="name">The name.</param>
        /// <returns><c>true</c> if the specified <see cref="VGIPrincipal"/> has permission; otherwise, <c>false</c>.</returns>
        public static bool HasPermission(this System.Web.WebPages.WebPageExecutingBase obj, string name)
        {
            return VGHelperExtension.HasPermission(name);
        }

        /// <summary>
        /// Determines whether the specified <see cref="VGIPrincipal"/> has permission; otherwise, <c>false</c>.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="permId">The permission id.</param>
        /// <returns><c>true</c> if the specified <see cref="VGIPrincipal"/> has permission; otherwise, <c>false</c>.</returns>
        public static bool HasPermission(this System.Web.WebPages.WebPageExecutingBase obj, Guid permId)
        {
            return VGHelperExtension.HasPermission(permId);
        }

        /// <summary>
        /// Determines whether the specified <see cref="IPrincipal"/> is in Role.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="roleName">Name of the role.</param>
        /// <returns><c>true</c> if the specified <see cref="IPrincipal"/> is in role; otherwise, <c>false</c>.</returns>
        public static bool IsInRole(this System.Web.WebPages.WebPageExecutingBase obj, string roleName)
        {
            return VGHelperExtension.IsInRole(roleName);
        }

        /// <summary>
        /// Determines whether the specified <see cref="IPrincipal"/> is in role.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="roleId">The identifier.</param>
        /// <returns><c>true</c> if the specified <see cref="IPrincipal"/> is in role; otherwise, <c>false</c>.</returns>
        public static bool IsInRole(this System.Web.WebPages.WebPageExecutingBase obj, Guid roleId)
        {
            return VGHelperExtension.IsInRole(roleId);
        }

        /// <summary>
        /// VGs the runtime.
        /// </summary>
        /// <param name="obj">The object.</param>
        public static VGSecurityRuntime VGRuntime(this System.Web.WebPages.WebPageExecutingBase obj)
        {
            return VGSecurityManager.Runtime;
        }
    }
}
