using Microsoft.AspNetCore.Mvc.Filters;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.ActionFilterAttributes
{
    /// <summary>
    /// Marks the actions that configure the server: VGIdentityServerAuthorizeActionFilter lets them pass while a restart is pending.
    /// </summary>
    public class VGIdentityServerConfigurationAttribute : ActionFilterAttribute
    {
    }
}
