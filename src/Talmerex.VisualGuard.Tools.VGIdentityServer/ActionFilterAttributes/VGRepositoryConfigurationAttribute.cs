using Microsoft.AspNetCore.Mvc.Filters;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.ActionFilterAttributes
{
    /// <summary>
    /// Marks the actions that configure the repository: VGIdentityServerAuthorizeActionFilter lets them pass before any session check.
    /// </summary>
    public class VGRepositoryConfigurationAttribute : ActionFilterAttribute
    {
    }
}
