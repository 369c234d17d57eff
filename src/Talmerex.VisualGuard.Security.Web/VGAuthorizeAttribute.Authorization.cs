using System.Threading;
using System.Web.Http.Controllers;

namespace Talmerex.VisualGuard.Security.Web
{
    public partial class VGAuthorizeAttribute
    {
        /// <summary>
        /// Lets the call in when the VisualGuard principal and the thread's principal are
        /// authenticated and the principal satisfies Users, Roles, RoleIds, Permissions and
        /// PermissionIds. (Web API 1, as Mono ships it, has no IsAuthorized of its own to override.)
        /// </summary>
        protected virtual bool IsAuthorized(HttpActionContext actionContext)
        {
            if (Thread.CurrentPrincipal == null || !Thread.CurrentPrincipal.Identity.IsAuthenticated)
                return false;
            return VGAuthorizationCheck.IsAuthorized(VGSecurityManager.Principal, Users, Roles, _roleIdsSplit, _permissionsSplit, _permissionIdsSplit);
        }
    }
}
