/*
 * Stops unauthenticated requests before an action runs: after the base filter's step, a request
 * whose current principal is missing, has no identity, or is not authenticated is sent to the home
 * controller's index action.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Talmerex.VisualGuard.Security;

namespace WebConsole.AppHelpers
{
    public class VGActionFilterAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext context)
        {
            base.OnActionExecuting(context);
            if (VGSecurityManager.Runtime.Principal == null || VGSecurityManager.Runtime.Principal.Identity == null ||
                !VGSecurityManager.Runtime.Principal.Identity.IsAuthenticated)
            {
                // Setting a result here short-circuits the pipeline, so the requested action never
                // executes.
                context.Result = new RedirectToRouteResult(new
                    Microsoft.AspNetCore.Routing.RouteValueDictionary(new { controller = "home", action = "index" })
                );
            }
        }
    }
}
