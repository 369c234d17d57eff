using System;

namespace Talmerex.VisualGuard.Security.Web
{
    /// <summary>
    /// Visual Guard Security helper
    /// </summary>
    public class VGHelperExtension
    {
        /// <summary>
        /// Determines whether the specified Visual Guard Security principal.
        /// </summary>
        /// <returns><c>true</c> if the specified Visual Guard Security principal is authenticated; otherwise, <c>false</c>.</returns>
        public static bool IsAuthenticated()
        {
            if (VGSecurityManager.Principal == null)
            {
                return false;
            }

            return VGSecurityManager.Principal.Identity.IsAuthenticated;
        }

        /// <summary>
        /// Determines whether [has permission] [the specified Visual Guard Security principal].
        /// </summary>
        /// <param name="permission">The permission.</param>
        /// <returns><c>true</c> if the specified Visual Guard Security principal has permission; otherwise, <c>false</c>.</returns>
        public static bool HasPermission(object permission)
        {
            if (permission is String)
            {
                return HasPermission((string)permission);
            }

            if (permission is Guid)
            {
                return HasPermission((Guid)permission);
            }

            throw new InvalidOperationException("HasPermission method supports only String or Guid Type");
        }

        /// <summary>
        /// Determines whether the specified Visual Guard Security principal has permission; otherwise, <c>false</c>.
        /// </summary>
        /// <param name="name">The permission.</param>
        /// <returns><c>true</c> if the specified Visual Guard Security principal has permission; otherwise, <c>false</c>.</returns>
        public static bool HasPermission(string name)
        {
            bool reulst = VGSecurityManager.Principal != null && VGSecurityManager.Principal.HasPermission(name);
            return reulst;
        }

        /// <summary>
        /// Determines whether the specified Visual Guard Security principal has permission; otherwise, <c>false</c>.
        /// </summary>
        /// <param name="permId">The identifier.</param>
        /// <returns><c>true</c> if the specified Visual Guard Security principal has permission; otherwise, <c>false</c>.</returns>
        public static bool HasPermission(Guid permId)
        {
            bool reulst = VGSecurityManager.Principal != null && VGSecurityManager.Principal.HasPermission(permId);
            return reulst;
        }

        /// <summary>
        /// Determines whether [is in role] [the specified Visual Guard Security principal].
        /// </summary>
        /// <param name="role">The role.</param>
        /// <returns><c>true</c> if the specified Visual Guard Security principal is in role; otherwise, <c>false</c>.</returns>
        public static bool IsInRole(object role)
        {
            if (role is String)
            {
                return VGHelperExtension.IsInRole(role as string);
            }

            if (role is Guid)
            {
                return VGHelperExtension.IsInRole((Guid)role);
            }
            throw new InvalidOperationException("IsInRole method supports only String or Guid Type");
        }

        /// <summary>
        /// Determines whether [is in role] [the specified Visual Guard Security principal].
        /// </summary>
        /// <param name="roleName">Name of the role.</param>
        /// <returns><c>true</c> if the specified Visual Guard Security principal is in role; otherwise, <c>false</c>.</returns>
        public static bool IsInRole(string roleName)
        {
            bool reulst = VGSecurityManager.Principal != null && VGSecurityManager.Principal.IsInRole(roleName);
            return reulst;
        }

        /// <summary>
        /// Determines whether [is in role] [the specified Visual Guard Security principal].
        /// </summary>
        /// <param name="roleId">The role identifier.</param>
        /// <returns><c>true</c> if the specified Visual Guard Security principal is in role; otherwise, <c>false</c>.</returns>
        public static bool IsInRole(Guid roleId)
        {
            bool reulst = VGSecurityManager.Principal != null && VGSecurityManager.Principal.IsInRole(roleId);
            return reulst;
        }
    }
}
