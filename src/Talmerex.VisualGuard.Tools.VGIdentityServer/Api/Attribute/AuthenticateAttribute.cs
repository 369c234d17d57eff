/*
 * Action filter that decides which security runtime each request uses, before the action runs, and
 * stores it in the request-scoped IRequestPipe. An access token may hold a VGToken and a client
 * identifier that parses to an application Guid. That caller gets a child runtime of the
 * application with the token's security loaded, and a failed load throws. Actions marked
 * AllowAnonymous use the process runtime, or a child runtime for the VGApplicationId header. Any
 * other request throws before the action runs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Attribute
{
    /// <summary>
    /// Public API (api/...): loads the security of the caller from the VGToken claim of its access token into
    /// a runtime of the token's client application and hands it on in the request pipe. An anonymous action
    /// gets the runtime of the application named by the VGApplicationId header, else of the process.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class AuthenticateAttribute : ActionFilterAttribute
    {
        public override Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            IRequestPipe requestPipe = context.HttpContext.RequestServices.GetService<IRequestPipe>();
            var user = context.HttpContext.User;
            string vgToken = user?.Claims.FirstOrDefault(c => c.Type == VGIdentityServerConstants.VGClaims.VGTokenClaim)?.Value;
            string clientId = user?.Claims.FirstOrDefault(c => c.Type == VGIdentityServerConstants.VGClaims.VGClientIdClaim)?.Value;
            // Only the action method's own AllowAnonymous attribute counts; one placed on the
            // controller class is not seen here.
            bool anonymous = ((Microsoft.AspNetCore.Mvc.Controllers.ControllerActionDescriptor)context.ActionDescriptor).MethodInfo.GetCustomAttribute<AllowAnonymousAttribute>() != null;

            // A token whose client identifier does not parse falls through to the anonymous or
            // error branch, even when a VGToken is present.
            if (!string.IsNullOrEmpty(vgToken) && Guid.TryParse(VGIdentityServerCommonHelper.GetApplicationId(clientId), out Guid applicationId))
            {
                // The child runtime shares the process runtime's repository data and configuration
                // file, and so its cache, but reads the token's application.
                VGSecurityRuntime callerRuntime = new VGSecurityRuntime(runtime, applicationId);
                VGAuthorizationState state = callerRuntime.LoadSecurity(new VGToken(vgToken));
                // Any status other than Success, such as an expired or signed-out token, ends the
                // request with an exception.
                if (state.Status != VGAuthorizationStatus.Success)
                {
                    VGTrace.WriteVerbose("<AuthenticateAttribute> VGToken of the access token is not authorized: " + state.Status);
                    throw new VGInvalidOperationException("Authorization failed by vgtoken, vgToken expired or user signed out, Please login Again. AuthorizationStatus : " + state.Status);
                }
                // The pipe is filled only after a successful load, so a rejected token leaves it
                // untouched.
                requestPipe.ApplicationId = applicationId;
                requestPipe.ClientId = clientId;
                requestPipe.VGToken = vgToken;
                // UserId stays null when the runtime holds no principal after the load.
                requestPipe.UserId = callerRuntime.Principal?.RepositoryId.ToString();
                requestPipe.Runtime = callerRuntime;
            }
            else if (anonymous)
            {
                // Only the header's first value is read. A missing or non-Guid header keeps the
                // process runtime and leaves ApplicationId unset.
                if (context.HttpContext.Request.Headers.TryGetValue(VGIdentityServerConstants.VGApplicationId, out var values) && Guid.TryParse(values[0], out Guid headerApplicationId))
                {
                    requestPipe.ApplicationId = headerApplicationId;
                    runtime = new VGSecurityRuntime(runtime, headerApplicationId);
                }
                requestPipe.Runtime = runtime;
            }
            else
            {
                throw new VGInvalidOperationException("could not find the vgToken and client_id claims of the access token");
            }

            // The base filter runs the rest of the pipeline and then the action itself.
            return base.OnActionExecutionAsync(context, next);
        }
    }
}
