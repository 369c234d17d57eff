/*
 * Server-side gRPC interceptor that, for each unary call, fills the request-scoped IRequestPipe
 * with the caller's application id, the console client id and a security runtime. It then puts
 * that pipe and two base URLs into the call's UserState, where the service reads them back.
 * Endpoints marked IAllowAnonymous take the application id from the headers alone. Every other
 * endpoint goes through AuthenticateForRequestPipeRuntime, which needs VGToken and VGApplicationId
 * headers and a runtime whose authorization succeeds. Exceptions from the service method pass
 * through VGTrace before being rethrown.
 */
using Grpc.Core.Interceptors;
using Grpc.Core;
using Grpc.Net.Client;
using Grpc.Net.Client.Configuration;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;
using System;
using System.Diagnostics.SymbolStore;
using System.Linq;
using System.Security.Claims;

using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using System.IO;
using IdentityModel.Client;
using System.Net.Http;
using Microsoft.AspNetCore.Http;
using Google.Protobuf.WellKnownTypes;
using Talmerex.VisualGuard.Security;
using Grpc.Core.Interceptors;
using Grpc.Core;
using Google.Protobuf;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers.Grpc.Services
{
    /// <summary>
    /// Per-call data lives in the ServerCallContext; the only instance state is the two URLs
    /// captured at construction.
    /// </summary>
    public class VGGrpcPrivateServiceVGTokenInterceptor
        : Interceptor
    {
        readonly VGIdentityServerConfiguration? _configuration;
        readonly IHttpContextAccessor _contextAccessor;
        /// <summary>
        /// Identity server address from configuration, handed to services under SERVERURL.
        /// </summary>
        private string _serverurl = string.Empty;
        private string _grpcServiceUrl = string.Empty;
        public VGGrpcPrivateServiceVGTokenInterceptor(
             IHttpContextAccessor contextAccessor
             , IOptions<VGIdentityServerConfiguration> configuration)
        {
            _contextAccessor = contextAccessor;
            // Reads HttpContext, so construction needs an HTTP request in progress; without one
            // the accessor gives no context and this call fails.
            _grpcServiceUrl = GetBaseUrl();
            _configuration = configuration.Value;
            _serverurl = _configuration.ServerUrl;
        }
        string GetBaseUrl()
        {
            // Host includes the port when one is present, and PathBase is empty when the app is
            // not mounted under a sub-path.
            var request = _contextAccessor.HttpContext;
            return $"{request.Request.Scheme}://{request.Request.Host}{request.Request.PathBase}";
        }
        Uri GetAbsoluteUri()
        {
            var request = _contextAccessor.HttpContext.Request;
            return new UriBuilder()
            {
                Scheme = request.Scheme,
                Host = request.Host.Host,
                Path = request.Path.ToString(),
                Query = request.QueryString.ToString()
            }.Uri;
        }
        public override async Task<TResponse> UnaryServerHandler<TRequest, TResponse>(
          TRequest request,
          ServerCallContext context,
          UnaryServerMethod<TRequest, TResponse> continuation)
        {
            //In Case of Vgtoken , we do not expect the API to do 401 reidrect login, rather we alert user.
            //This is because, 401 redirect is for cookie in web client
            //If this interceptor authentication fails, then application is in roguestate
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            // Set on the shared runtime before the branch, so it applies to anonymous and
            // authenticated calls alike.
            runtime.AllowExecutionEngine = false;
            var identity = _contextAccessor.HttpContext.User;
            var claims = _contextAccessor.HttpContext.User?.Claims;
            var httpcontext = context.GetHttpContext();
            // Anonymous endpoints, such as VGPrivateServiceVGToken.Authentication, skip the token
            // checks.
            if (httpcontext.GetEndpoint()?.Metadata?.GetMetadata<IAllowAnonymous>() != null)
            {
                var requestPipe = httpcontext.RequestServices.GetService<IRequestPipe>();
                // If no IRequestPipe is registered, nothing is placed in UserState and the
                // service's GetRequestPipe throws later.
                if (requestPipe != null)
                {
                    var requestVGApplicationId = context.RequestHeaders.Get(VGIdentityServerConstants.VGApplicationId);
                    // The header lookup ignores case, and FirstOrDefault yields null when no entry
                    // matches.
                    var entryRequestVGApplicationId = context.RequestHeaders.FirstOrDefault(e => e.Key.ToLower() == VGIdentityServerConstants.VGApplicationId.ToLower());

                    string userId = string.Empty;
                    string vgApplicationId = string.Empty;
                    Guid appId = Guid.Empty;
                    if (entryRequestVGApplicationId == null)
                    {
                        VGTrace.WriteVerbose($"<VGGrpcPrivateServiceInterceptor>UnaryServerHandler ->  could not get VGIdentityServerConstants.VGApplicationId in the header metadata");
                        throw new VGInvalidOperationException($"could not get VGApplicationId in the header metadata");
                    }
                    vgApplicationId = entryRequestVGApplicationId.Value;
                    var consoleClientId = VGIdentityServerCommonFunctions.GetVGConsoleClientId();
                    // Unlike the authenticated branch, which uses TryParse, this path throws a
                    // FormatException from the Guid constructor when the id is malformed.
                    appId = new Guid(vgApplicationId);
                    requestPipe.ApplicationId = appId;
                    requestPipe.ClientId = VGIdentityServerCommonFunctions.GetVGConsoleClientId();
                    requestPipe.Runtime = runtime;
                    // The service reads these three entries back by the same keys in
                    // GetRequestPipe.
                    context.UserState.Add(GrpcPrivateServiceConstants.REQUESTPIPE, requestPipe);
                    context.UserState.Add(GrpcPrivateServiceConstants.SERVERURL, _serverurl);
                    context.UserState.Add(GrpcPrivateServiceConstants.GRPC_SERVICEURL, _grpcServiceUrl);
                }
            }
            else
            {
                // Throws on any missing header or failed authorization, so the service method is
                // not reached.
                AuthenticateForRequestPipeRuntime(context, runtime);
            }

            try
            {
                var response = await continuation(request, context);
                return response;
            }
            catch (Exception ex)
            {
                // The exception returned by TraceException is what the caller receives, not ex
                // itself.
                var vgex = VGTrace.TraceException(ex);
                throw vgex;
            }
        }

        /// <summary>
        /// Returns the first header whose key matches, ignoring case. A missing key throws, so
        /// callers only ever see present values, though those may be empty.
        /// </summary>
        string GetValueFromContextHeader(ServerCallContext context, string key)
        {
            string value = string.Empty;
            var entryRequestVGApplicationId = context.RequestHeaders.FirstOrDefault(e => e.Key.ToLower() == key.ToLower());
            if (entryRequestVGApplicationId == null)
            {
                VGTrace.WriteVerbose($"<GrpcInterceptorVGToken>UnaryServerHandler ->  could not get key: {key}  in the header metadata");
                throw new VGInvalidOperationException($"could not get key: {key} in the header metadata");
            }
            value = entryRequestVGApplicationId.Value;
            return value;
        }

        //Called by interceptors, when in the call stack ,runtime is not set before service method
        void AuthenticateForRequestPipeRuntime(ServerCallContext context, VGSecurityRuntime runtime)
        {
            var identity = context.GetHttpContext().User;
            if (identity == null)
            {
                VGTrace.WriteVerbose("grpcInterceptor->AuthenticateForRequestPipeRuntime-><AuthenticateAttribute> context.HttpContext.User is Null");
                throw new VGInvalidOperationException("HttpContext.User is null");
            }

            // Both reads throw when the header is absent; the empty-string checks below catch
            // headers sent with no value.
            var vgToken = GetValueFromContextHeader(context, "VGToken");
            var vgApplicationId = GetValueFromContextHeader(context, VGIdentityServerConstants.VGApplicationId);

            if (string.IsNullOrEmpty(vgApplicationId))
            {
                VGTrace.WriteVerbose("<grpcInterceptor->AuthenticateForRequestPipeRuntime>.VGApplicationId not found");
                throw new VGInvalidOperationException("could not find grpcInterceptor->AuthenticateForRequestPipeRuntime->VGApplicationId from context.RequestHeader(metadata)");
            }

            Guid appId;
            // For example, a VGApplicationId of "abc" fails TryParse and throws "Invalid
            // applicationId:abc".
            if (!Guid.TryParse(vgApplicationId, out appId))
            {
                VGTrace.WriteVerbose("<grpcInterceptor->AuthenticateForRequestPipeRuntime>.ApplicationId not found");
                throw new VGInvalidOperationException("Invalid applicationId:" + vgApplicationId);
            }

            if (string.IsNullOrEmpty(vgToken))
            {

                VGTrace.WriteVerbose("grpcInterceptor->AuthenticateForRequestPipeRuntime-><AuthenticateAttribute>.VGToken not found in context.RequestHeader(metadata)");
                throw new VGInvalidOperationException("grpcInterceptor->AuthenticateForRequestPipeRuntime->could not find VGToken not found in context.RequestHeader(metadata)");
            }


            // A runtime already in Success is reused as it is, and the token is not loaded.
            // Otherwise a new runtime built on it for appId loads security from the token.
            var runtimeFailed = false;
            if (runtime == null)
                runtimeFailed = true;
            else if (runtime.AuthorizationState.Status != VGAuthorizationStatus.Success)
                runtimeFailed = true;

            VGSecurityRuntime vGSecurityRuntime = null;
            if (runtimeFailed)
            {
                vGSecurityRuntime = new VGSecurityRuntime(runtime, appId);
                vGSecurityRuntime.LoadSecurity(new VGToken(vgToken));
            }
            else
            {
                vGSecurityRuntime = runtime;
            }



            // Success here comes either from the reused runtime or from the token-loaded one. The
            // token is also stored on the pipe.
            if (vGSecurityRuntime.AuthorizationState.Status == VGAuthorizationStatus.Success)
            {
                var requestPipe = context.GetHttpContext().RequestServices.GetService<IRequestPipe>();
                if (requestPipe != null)
                {
                    requestPipe.ApplicationId = appId;
                    requestPipe.ClientId = VGIdentityServerCommonFunctions.GetVGConsoleClientId();
                    requestPipe.VGToken = vgToken;
                    requestPipe.Runtime = vGSecurityRuntime;
                    context.UserState.Add(GrpcPrivateServiceConstants.REQUESTPIPE, requestPipe);
                    context.UserState.Add(GrpcPrivateServiceConstants.SERVERURL, _serverurl);
                    context.UserState.Add(GrpcPrivateServiceConstants.GRPC_SERVICEURL, _grpcServiceUrl);
                }
            }
            else
            {
                
                // The message includes the status the runtime ended in.
                throw new VGInvalidOperationException($"grpcInterceptor->AuthenticateForRequestPipeRuntime-> Authorization failed by vgtoken, vgToken expired or user signed out, Please login Again. AuthorizationStatus : {vGSecurityRuntime.AuthorizationState.Status.ToString()}");
            }
        }
    }
}
