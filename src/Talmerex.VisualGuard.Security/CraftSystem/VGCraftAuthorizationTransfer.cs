using System;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// Answer to an authorization request: the principal built with its roles and groups, the
    /// status and the application.
    /// </summary>
    [Serializable]
    public class VGCraftAuthorizationTransfer
    {
        public VGCraftAuthorizationTransfer(VGPrincipal principal, VGAuthorizationStatus authorizationStatus, VGIApplicationInformation application)
        {
            Principal = principal;
            AuthorizationStatus = authorizationStatus;
            Application = application;
        }

        public VGPrincipal Principal { get; private set; }
        public VGAuthorizationStatus AuthorizationStatus { get; private set; }
        public VGIApplicationInformation Application { get; private set; }
    }
}
