/*
 * Action filter that, before a controller action runs, fills the IRequestPipe service with the
 * application id, console client id and a security runtime. Actions whose method lacks
 * AllowAnonymousAttribute need VGToken and VGApplicationId headers and a runtime whose
 * authorization succeeds. Anonymous actions need only the application id header. Missing headers
 * and failed authorization throw before the action executes.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;
using System;
using System.Reflection;
using System.Threading.Tasks;
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Attribute
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class PrivateConnectionVGTokenAuthenticateAttribute : ActionFilterAttribute
    {
        private static Guid vgConsoleId = new Guid("a9efce21-c32a-47d5-a49b-b0953f2888b9");
        public override Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
        {
            // AllowExecutionEngine is switched off on this runtime for every request, before
            // either branch; the same runtime is the fallback handed to token authentication.
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            runtime.AllowExecutionEngine = false;

            // Only the action method is inspected, so AllowAnonymousAttribute on the controller
            // class has no effect here; the explicit cast throws InvalidCastException if the
            // descriptor is not a ControllerActionDescriptor.
            if (((Microsoft.AspNetCore.Mvc.Controllers.ControllerActionDescriptor)context.ActionDescriptor).MethodInfo.GetCustomAttribute<AllowAnonymousAttribute>() == null)
            {
                AuthenticateForRequestPipeRuntime(context, runtime);
            }
            else
            {
                // Anonymous path: the header must exist with at least one value, only the first
                // value is used, and no token is required.
                string applicationIdString = string.Empty;
                if (context.HttpContext.Request.Headers.TryGetValue(VGIdentityServerConstants.VGApplicationId, out var vgValues))
                {
                    if (vgValues.Count > 0)
                    {
                        applicationIdString = vgValues[0];
                    }
                    else
                    {
                        VGTrace.WriteVerbose("<PrivateConnectionAuthenticateAttribute> ->  could not get VGIdentityServerConstants.VGApplicationId in the header..");
                        throw new VGInvalidOperationException("could not get VGApplicationId in the header");
                    }
                }
                else
                {
                    VGTrace.WriteVerbose("<PrivateConnectionAuthenticateAttribute> ->  could not get VGIdentityServerConstants.VGApplicationId in the header");
                    throw new VGInvalidOperationException("could not get VGApplicationId in the header");
                }

                // new Guid throws FormatException for text that is not a GUID, so a present but
                // malformed header fails here rather than with VGInvalidOperationException.
                var applicationId = new Guid(applicationIdString);

                // If IRequestPipe is not registered, GetService returns null and the pipe is left
                // unset without error; on this path the pipe's VGToken is never assigned.
                var requestPipe = context.HttpContext.RequestServices.GetService<IRequestPipe>();
                if (requestPipe != null)
                {
                    requestPipe.ApplicationId = applicationId;
                    requestPipe.ClientId = VGIdentityServerCommonFunctions.GetVGConsoleClientId();
                    requestPipe.Runtime = runtime;
                }
            }

            // Exceptions above surface synchronously from this non-async method; the base then
            // runs OnActionExecuting, the action via next, and OnActionExecuted.
            return base.OnActionExecutionAsync(context, next);
        }
        public override void OnActionExecuted(ActionExecutedContext context)
        {
            
            base.OnActionExecuted(context);
        }
        public override void OnResultExecuted(ResultExecutedContext context)
        {
            base.OnResultExecuted(context);
        }
        /// <summary>
        /// Returns the first value of the named header, or an empty string when the context,
        /// request or headers are missing, the key is absent, or its value list is empty; it logs
        /// only the last two cases and never throws.
        /// </summary>
        private string GetValueFromContextHeader(Microsoft.AspNetCore.Http.HttpContext httpContext, string key)
        {
            string value = string.Empty;

            if (httpContext != null && httpContext.Request != null && httpContext.Request.Headers.Count > 0)
            {
                if (!httpContext.Request.Headers.TryGetValue(key, out var vgValues))
                {
                    VGTrace.WriteVerbose("<VGIdentityServerRuntimeProvider> -> PrivateConnection -> could not get VGIdentityServerConstants. " + key + " in the header");
                }
                else
                {
                    if (vgValues.Count > 0)
                    {
                        value = vgValues[0];
                    }
                    else
                    {
                        VGTrace.WriteVerbose("<VGIdentityServerRuntimeProvider> -> PrivateConnection -> could not get VGIdentityServerConstants." + key + " in the header..");
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// if server action method has no AllowAnonymousAttribute then it will be authenticated by vgtoken in the header.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="defaultRuntime"></param>
        private void AuthenticateForRequestPipeRuntime(ActionExecutingContext context, VGSecurityRuntime defaultRuntime)
        {
            // Checks run in this order: user, then application id, then token, so a request
            // missing both headers reports the application id first.
            if (context.HttpContext.User == null)
            {
                VGTrace.WriteVerbose("<PrivateConnectionAuthenticateAttribute> context.HttpContext.User is Null");
                throw new VGInvalidOperationException("HttpContext.User is null");
            }

             string vgtoken = GetValueFromContextHeader(context.HttpContext, "VGToken");
             string vgApplicationId = GetValueFromContextHeader(context.HttpContext, VGIdentityServerConstants.VGApplicationId);
            // A missing header comes back as an empty string, which fails TryParse, so the message
            // then shows an empty id.
            if(!Guid.TryParse(vgApplicationId,out Guid applicationId))
            {
                VGTrace.WriteVerbose("<PrivateConnectionAuthenticateAttribute>.ApplicationId not found");
                throw new VGInvalidOperationException("Invalid applicationId:" + vgApplicationId);
            }

            if (string.IsNullOrEmpty(vgtoken))
            {
                VGTrace.WriteVerbose("<PrivateConnectionAuthenticateAttribute>.vgtoken not found");
                throw new VGInvalidOperationException("could not find vgtoken in header");
            }

            // A new runtime is built when there is no default runtime or its status is not
            // Success; otherwise the default runtime is reused and the header token is not loaded
            // into it.
            bool isRecreateNewExecutetionRuntime = false;
            if (defaultRuntime == null)
                isRecreateNewExecutetionRuntime = true;
            else if(defaultRuntime.AuthorizationState.Status != VGAuthorizationStatus.Success)
                isRecreateNewExecutetionRuntime = true;

            VGSecurityRuntime currentExecutetionRuntime = null;

            if (isRecreateNewExecutetionRuntime)
            {
                // The id is parsed again from the same string and equals applicationId; the new
                // runtime is built from the default one, which may be null here, then loads the
                // header token.
                currentExecutetionRuntime = new VGSecurityRuntime(defaultRuntime,new Guid(vgApplicationId));
                currentExecutetionRuntime.LoadSecurity(new VGToken(vgtoken));
            }
            else
                currentExecutetionRuntime= defaultRuntime;

            // Whether recreated or reused, the runtime must end in Success; any other status
            // throws, naming that status in the message.
            if (currentExecutetionRuntime.AuthorizationState.Status == VGAuthorizationStatus.Success)
            {
                var requestPipe = context.HttpContext.RequestServices.GetService<IRequestPipe>();
                if (requestPipe != null)
                {
                    requestPipe.ApplicationId = applicationId;
                    requestPipe.ClientId = VGIdentityServerCommonFunctions.GetVGConsoleClientId();
                    requestPipe.VGToken = vgtoken;
                    requestPipe.Runtime = currentExecutetionRuntime;
                }
            }
            else
            {
                throw new VGInvalidOperationException(
                    string.Format("PrivateConnectionAuthenticateAttribute->Authorization failed by vgtoken, vgToken expired or user signed out, Please login Again. AuthorizationStatus : {0}",
                    currentExecutetionRuntime.AuthorizationState.Status.ToString()));
            }
        }
    }
}
