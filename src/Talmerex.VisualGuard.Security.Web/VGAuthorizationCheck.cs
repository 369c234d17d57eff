using System;

namespace Talmerex.VisualGuard.Security.Web
{
    /// <summary>
    /// The check shared by [VGWebAuthorize] (MVC) and [VGAuthorize] (Web API): the VisualGuard
    /// principal of the request must be authenticated and, for each list the attribute sets, be
    /// one of its users, hold one of its roles or have one of its permissions.
    /// </summary>
    internal static class VGAuthorizationCheck
    {
        internal static bool IsAuthorized(VGIPrincipal principal, string users, string roles, Guid[] roleIds, string[] permissions, Guid[] permissionIds)
        {
            if (principal == null || principal.Identity == null || !principal.Identity.IsAuthenticated)
                return false;

            string[] userNames = Split(users);
            if (userNames.Length > 0 && Array.FindIndex(userNames, u => string.Equals(u, principal.Identity.Name, StringComparison.OrdinalIgnoreCase)) < 0)
                return false;

            string[] roleNames = Split(roles);
            if (roleNames.Length > 0 && !Array.Exists(roleNames, principal.IsInRole))
                return false;

            if (roleIds.Length > 0 && !Array.Exists(roleIds, principal.IsInRole))
                return false;

            string[] permissionNames = Array.ConvertAll(permissions, p => p.Trim());
            if (permissionNames.Length > 0 && !Array.Exists(permissionNames, principal.HasPermission))
                return false;

            if (permissionIds.Length > 0 && !Array.Exists(permissionIds, principal.HasPermission))
                return false;

            return true;
        }

        private static string[] Split(string list)
        {
            if (string.IsNullOrEmpty(list))
                return new string[0];
            return Array.FindAll(Array.ConvertAll(list.Split(','), s => s.Trim()), s => s.Length > 0);
        }
    }
}
