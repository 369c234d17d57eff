using System;
using System.Linq;

namespace Talmerex.VisualGuard.Security.WebForm.Core
{
    /// <summary>
    /// The checks OnAuthorization combines: the principal of the runtime must hold every
    /// permission and role listed (by name or id); an empty list is no requirement.
    /// </summary>
    public partial class VGAuthorizeAttribute
    {
        private bool HasPermissions(VGSecurityRuntime runtime)
        {
            return this._permissionsSplit.All(name => runtime.Principal.HasPermission(name));
        }

        private bool HasPermissionIds(VGSecurityRuntime runtime)
        {
            return this._permissionsIdsSplit.All(id => runtime.Principal.HasPermission(id));
        }

        private bool HasRoles(VGSecurityRuntime runtime)
        {
            return this._rolesSplit.All(name => runtime.Principal.IsInRole(name));
        }

        private bool HasRoleIds(VGSecurityRuntime runtime)
        {
            return this._rolesIdsSplit.All(id => runtime.Principal.IsInRole(id));
        }
    }
}
