using Microsoft.AspNetCore.Mvc.Razor;
using System;



namespace Talmerex.VisualGuard.Security.Web.Core
{
    /// <summary>
    /// Class VGRazorPageExtension.
    /// </summary>
    public static class VGRazorPageExtension
    {

        /// <summary>
        /// Runtime RazorPage extension
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns>VGSecurityRuntime.</returns>
        public static VGSecurityRuntime VGRuntime(this RazorPage<dynamic> obj)
        {
            // The page instance is not used; every page reads the same shared runtime, so the
            // answer depends on the runtime's current principal rather than on the page.
            return VGSecurityManager.Runtime;
        }

        /// <summary>
        /// Test if the current user is authenticated
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <returns><c>true</c> if the user is authenticated, <c>false</c> otherwise</returns>
        /// <example><code lang="csharp"><![CDATA[
        /// <div class="row">    
        /// @if(Model.IsAuthenticated()) {
        ///     <div>
        ///         @Localizer["Welcome !"]
        ///             @Model.VGRuntime().Principal.Identity.Name
        ///     </div>
        ///  }
        /// </div>
        /// ]]></code></example>
        public static bool IsAuthenticated(this RazorPage<dynamic> obj)
        {
            // No principal means nobody has signed in yet, so this reports false instead of
            // reading Identity from a null reference.
            if (VGSecurityManager.Runtime.Principal == null)
            {
                return false;
            }
            else
            {
                // Once a principal exists, its identity decides; a principal with an
                // unauthenticated identity still yields false.
                return VGSecurityManager.Runtime.Principal.Identity.IsAuthenticated;
            }
        }

        #region Permission

        /// <summary>
        /// Test if the current user has a permission by it's name.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="name">the name of the permission to evaluate</param>
        /// <returns><c>true</c> if the user has the permission with the specifed name, <c>false</c> otherwise.</returns>
        /// <example><code lang="csharp"><![CDATA[
        /// @if(Model.HasPermission("App.DashBoard.ShowStats")) {
        ///     <!-- not authorized, check user roles and permissions to your administrator -->
        /// }
        /// ]]></code></example>
        public static bool HasPermission(this RazorPage<dynamic> obj, string name)
        {
            // The null check comes first so that pages render for anonymous visitors and simply
            // hide guarded content instead of throwing.
            return VGSecurityManager.Runtime.Principal != null && VGSecurityManager.Runtime.Principal.HasPermission(name);
        }

        /// <summary>
        /// Test if the current user has a permission by it's id
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="permId">the id of the permission to evaluate</param>
        /// <returns><c>true</c> if the user has the permission with the specifed id, <c>false</c> otherwise.</returns>
        /// <example><code lang="csharp"><![CDATA[
        /// @if(Model.HasPermission(new Guid("{9ac96d2f-bc96-4e0c-9497-edc6245b74fb}"))) {
        ///     <!-- not authorized, check user roles and permissions to your administrator -->
        /// }
        /// ]]></code></example>
        public static bool HasPermission(this RazorPage<dynamic> obj, Guid permId)
        {
            // Same rule as the name overload: with no principal the answer is false without asking
            // the principal.
            return VGSecurityManager.Runtime.Principal != null && VGSecurityManager.Runtime.Principal.HasPermission(permId);
        }


        #endregion

        #region Role

        /// <summary>
        /// Test if the current user has a role by it's name
        /// </summary>
        /// <param name="obj">The HTML helper.</param>
        /// <param name="roleName">the name of the role to evaluate</param>
        /// <returns><c>true</c> if the user has the role with the specifed name, <c>false</c> otherwise.</returns>
        /// <example><code lang="csharp"><![CDATA[
        /// @if(Model.IsInRole("Reports")) {
        ///     <!-- you are not authorized to view the reports, please check your roles -->
        /// }
        /// ]]></code></example>
        public static bool IsInRole(this RazorPage<dynamic> obj, string roleName)
        {
            // Role checks follow the same short-circuit as permissions, so a missing principal
            // always means not in the role.
            return VGSecurityManager.Runtime.Principal != null && VGSecurityManager.Runtime.Principal.IsInRole(roleName);
        }

        /// <summary>
        /// Test if the current user has a role by it's id
        /// </summary>
        /// <param name="obj">The HTML helper.</param>
        /// <param name="roleId">the id of the role to evaluate</param>
        /// <returns><c>true</c> if the user has the role with the specifed id, <c>false</c> otherwise.</returns>
        /// <example><code lang="csharp"><![CDATA[
        /// @if(Model.IsInRole(new Guid("{9ac96d2f-bc96-4e0c-9497-edc6245b74fb}"))) {
        ///     <!-- you are not authorized to view the reports, please check your roles -->
        /// }
        /// ]]></code></example>
        public static bool IsInRole(this RazorPage<dynamic> obj, Guid roleId)
        {
            // With no principal this returns false before the id is looked at.
            return VGSecurityManager.Runtime.Principal != null && VGSecurityManager.Runtime.Principal.IsInRole(roleId);
        }

        #endregion
    }
}
