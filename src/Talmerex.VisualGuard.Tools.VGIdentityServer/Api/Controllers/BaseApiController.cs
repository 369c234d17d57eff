/*
 * Base for authenticated API controllers. It applies the "IdentityServerAccessToken" policy and
 * the Authenticate filter. It gives derived controllers the request's IRequestPipe, resolved
 * lazily from HttpContext.RequestServices and cached on the controller instance.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Attribute;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers
{
    [Authorize("IdentityServerAccessToken")]
    [Authenticate]
    public class BaseApiController : ControllerBase
    {
        private IRequestPipe _requestPipe;

        protected IRequestPipe RequestPipe
        {
            get
            {
                // GetService returns null when nothing is registered, and in that case the lookup
                // repeats on every access.
                if (_requestPipe == null)
                {
                    _requestPipe = HttpContext.RequestServices.GetService<IRequestPipe>();
                }
                return _requestPipe;
            }
        }
    }
}
