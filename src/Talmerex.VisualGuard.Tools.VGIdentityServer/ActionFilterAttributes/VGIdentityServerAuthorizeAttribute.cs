/*
 * Applies VGIdentityServerAuthorizeActionFilter to controllers or actions; TypeFilterAttribute
 * creates the filter by type from the request's services when MVC needs it.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Authorization;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.ActionFilterAttributes
{
    /// <summary>
    /// The VGIdentityServer authorize attribute
    /// </summary>
    /// <seealso cref="AuthorizeAttribute" />
    public class VGIdentityServerAuthorizeAttribute : TypeFilterAttribute
    {
        public VGIdentityServerAuthorizeAttribute() : base(typeof(VGIdentityServerAuthorizeActionFilter))
        {
        }

    }
}
