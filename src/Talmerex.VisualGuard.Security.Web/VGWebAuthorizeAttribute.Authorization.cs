using System;
using System.Web;

namespace Talmerex.VisualGuard.Security.Web
{
    public partial class VGWebAuthorizeAttribute
    {
        /// <summary>
        /// Lets the request in when the VisualGuard principal and the user of the request are
        /// authenticated and the principal satisfies Users, Roles, RoleIds, Permissions and PermissionIds.
        /// </summary>
        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            if (httpContext == null)
                throw new ArgumentNullException("httpContext");
            if (httpContext.User == null || httpContext.User.Identity == null || !httpContext.User.Identity.IsAuthenticated)
                return false;
            return VGAuthorizationCheck.IsAuthorized(VGSecurityManager.Principal, Users, Roles, _roleIdsSplit, _permissionsSplit, _permissionIdsSplit);
        }
    }
}
