/*
 * gRPC service whose methods carry arguments and results as one serialized Bytes payload. The
 * payload is decoded and encoded by VGIdentityServerSerializeHelper, using the security runtime
 * held by the request pipe. Each call must first run GetRequestPipe, which pulls the pipe and two
 * URLs that VGGrpcPrivateServiceVGTokenInterceptor put in UserState and keeps them in fields.
 * Serialize and GetParamValues then read the runtime from that pipe field. The CallFunction and
 * CallAction helpers take arguments by position from the decoded dictionary. Authentication signs
 * a user in on a new runtime for the caller's application and returns the result with the
 * principal's token data as AccessToken.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.VGIdentityServer.Models;
using Talmerex.VisualGuard.Security;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Configuration;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Grpc.Core;
using System.Threading.Tasks;
using Google.Protobuf.Collections;
using Google.Protobuf;
using IdentityModel.Client;
using Newtonsoft.Json.Linq;
using Microsoft.AspNetCore.Http;
using Grpc.Core.Interceptors;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers.Grpc.Services
{

    public partial class VGPrivateServiceVGToken
        : VGPrivate.VGPrivateBase
    {
        /// <summary>
        /// Set by GetRequestPipe. Serialize and GetParamValues dereference its Runtime, so calling
        /// them before GetRequestPipe fails.
        /// </summary>
        IRequestPipe? _requestPipe = null;
        /// <summary>
        /// Identity server address used for discovery in GetAccessTokenInfoByVGToken; it stays
        /// empty until GetRequestPipe runs.
        /// </summary>
        private string _serverUrl = string.Empty;
        private string _grpcServiceUrl = string.Empty;
        public VGPrivateServiceVGToken()
        {

        }

        /// <summary>
        /// Marked anonymous, so the interceptor skips token checks and only binds the application
        /// id from the header.
        /// </summary>
        [AllowAnonymous]
        public override Task<VGPrivateServiceResponse> Authentication(VGPrivateServiceRequest request, ServerCallContext context)
        {
            VGPrivateServiceResponse response = new VGPrivateServiceResponse();
            // Must come first because it sets _requestPipe. That field is the same object as
            // requestPipe, so the runtime replaced on the next line is the one Serialize and
            // GetParamValues use.
            IRequestPipe requestPipe = GetRequestPipe(context);
            // The user signs in on a runtime of the caller's application, not on the process runtime.
            requestPipe.Runtime = new VGSecurityRuntime(requestPipe.Runtime, requestPipe.ApplicationId);
            byte[] bytes = request.Bytes.ToByteArray();
            Dictionary<string, object> paramValues = GetParamValues(bytes, true);
            // The first decoded entry, in enumeration order, is taken as the request. The cast
            // does no conversion, so the entry must already be a VGAuthenticationRequest.
            var autehnticationRequest = GetObjectValue<VGAuthenticationRequest>(0, paramValues);
            // The identity modules are loaded before one of them authenticates, as the runtime's own Authenticate does.
            requestPipe.Runtime.ModuleManager.LoadAllModule(false);
            var craftResp = requestPipe.Runtime.CraftSystem.Authentication(autehnticationRequest);

            byte[] resultPayload;

            // Status is tested as flags: any value with the Success bit set counts, whatever other
            // bits it carries.
            if (((craftResp.Status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success))
            {
                // A failed load is only logged. The response still goes back with the
                // authentication status and no AccessToken.
                var runtimeState = requestPipe.Runtime.LoadSecurity(craftResp.Identity);
                if (runtimeState.IsFailed)
                {
                    VGTrace.WriteInfo("Grpc.VGPrivateService.Authentication -> Authorization state is failed, while loading security, after authentication");
                    VGTrace.WriteInfo("AuthorizationState:" + runtimeState.ToString());
                    
                }
                else
                {
                    string vgtoken = string.Empty;
                    
                    // An empty token is logged but still copied, so the client can get a success
                    // status with a null or empty AccessToken.
                    if (string.IsNullOrEmpty(requestPipe.Runtime.Principal?.Token?.Data) == true)
                    {
                        VGTrace.WriteError("VGPrivateServiceController.Authentication -> Authorization state is success -> But could not find VGToken. VGToken is empty");
                    }
                    craftResp.AccessToken = requestPipe.Runtime.Principal?.Token?.Data;
                }
            }

            // Every outcome, failed authentication included, is serialized with encryption and
            // returned as a normal response rather than a gRPC error.
            resultPayload = Serialize(craftResp, false, true);
            response.Bytes = ByteString.CopyFrom(resultPayload);
            return Task.FromResult(response);
        }

        /// <summary>
        /// Exchanges a VGToken for OAuth tokens at the identity server. Discovery at _serverUrl
        /// finds the token endpoint, then a custom grant posts the token and application id with
        /// the console client's credentials. _serverUrl is only filled once GetRequestPipe has run.
        /// </summary>
        void GetAccessTokenInfoByVGToken(string vgtoken, string appId, out string accesstoken, out string refreshttoken, out int expiresInMs)
        {

            using var httpMessageHandler = new HttpClientHandler();
            using var client = new HttpClient(httpMessageHandler);
            // Issuer name validation and the HTTPS requirement are turned off, so discovery also
            // works against an http server URL.
            var discoveryRequest = new DiscoveryDocumentRequest
            {
                Address = _serverUrl,
                Policy = new DiscoveryPolicy
                {
                    ValidateIssuerName = false,
                    RequireHttps = false
                }
            };

            var discoveryResponse = client.GetDiscoveryDocumentAsync(discoveryRequest).Result;

            if (discoveryResponse.IsError)
            {
                var exception = discoveryResponse.Exception;
                var error = discoveryResponse.Error;
                var errorType = Convert.ToString(discoveryResponse.ErrorType);
                string exceptionMessage = string.Empty;
                if (exception != null)
                {
                    exceptionMessage = Convert.ToString(exception.Message);
                    VGTrace.TraceException(exception);
                }
                VGTrace.WriteVerbose($"Grpc.VGPrivateService.GetAccessTokenInfoByVGToken -> Error  -> Discovery Document -> Error : {discoveryResponse.Error}, ErrorType: {errorType}, ExceptionMessage: {exceptionMessage} ");
               
                // A discovery failure throws with the error text, whereas a token failure below
                // does not throw.
                throw new Exception(discoveryResponse.Error);
            }
            /// Add  VGToken param in the call; This indicates to IS4 server that this is a VGToken  flow.
            var custompasswordTokenRequest = new PasswordTokenRequest();
            custompasswordTokenRequest.Address = discoveryResponse.TokenEndpoint;
            // Not a standard OAuth grant type, so the token endpoint accepts it only if it has a
            // handler for this name.
            custompasswordTokenRequest.GrantType = "VGTokenResourceOwnerPassword";
            custompasswordTokenRequest.ClientId = VGIdentityServerCommonFunctions.GetVGConsoleClientId();
            custompasswordTokenRequest.ClientSecret = VGIdentityServerCommonFunctions.GetVGConsoleSecret();
            custompasswordTokenRequest.Scope = "IdentityServerApi openid profile VGToken VGPermissions VGRoles VGProfile VGApplications VGIsApproved";

            custompasswordTokenRequest.Parameters.Add("VGToken", vgtoken);
            custompasswordTokenRequest.Parameters.Add(VGIdentityServerConstants.VGApplicationId, appId);
            var tokenClient = client;
            var tokenResponse = tokenClient.RequestTokenAsync(custompasswordTokenRequest).Result;
            // On error the outs are empty strings and zero, so callers must test accesstoken for
            // emptiness rather than catch an exception.
            if (tokenResponse.IsError == true)
            {

                VGTrace.WriteVerbose("Grpc.VGPrivateService.GetAccessTokenInfoByVGToken -> Error:" + tokenResponse.Error);
                VGTrace.WriteVerbose("Grpc.VGPrivateService.GetAccessTokenInfoByVGToken -> could not generate accesstoken");
                VGTrace.WriteVerbose("Grpc.VGPrivateService.GetAccessTokenInfoByVGToken -> clientId:" + VGIdentityServerCommonFunctions.GetVGConsoleClientId());
                VGTrace.WriteVerbose("Grpc.VGPrivateService.GetAccessTokenInfoByVGToken -> VGApplicationId:" + appId);

                accesstoken = string.Empty;
                refreshttoken = string.Empty;
                expiresInMs = 0;
            }
            else
            {
                accesstoken = tokenResponse.AccessToken;
                refreshttoken = tokenResponse.RefreshToken;
                expiresInMs = tokenResponse.ExpiresIn;
            }
        }

        /// <summary>
        /// Checks the three UserState keys in order and throws InvalidOperationException on the
        /// first one missing, for example when the interceptor found no IRequestPipe. On success it
        /// keeps the pipe and both URLs in fields for the helpers below.
        /// </summary>
        IRequestPipe GetRequestPipe(ServerCallContext context)
        {
            IRequestPipe requestPipe;
            object data = null;
            object resultServerUrl = null;
            object resultGrpcUrl = null;
            if (!context.UserState.TryGetValue(GrpcPrivateServiceConstants.REQUESTPIPE, out data))
            {
                throw new System.InvalidOperationException($"Grpc->VGPrivateService->could not find request pipe from server context.");
            }
            if (!context.UserState.TryGetValue(GrpcPrivateServiceConstants.SERVERURL, out resultServerUrl))
            {
                throw new System.InvalidOperationException($"Grpc->VGPrivateService->could not find SERVERURL from server context.");
            }
            if (!context.UserState.TryGetValue(GrpcPrivateServiceConstants.GRPC_SERVICEURL, out resultGrpcUrl))
            {
                throw new System.InvalidOperationException($"Grpc->VGPrivateService->could not find GRPC_SERVICEURL from server context.");
            }

            requestPipe = (IRequestPipe)data;
            // Convert.ToString turns a null entry into an empty string.
            _serverUrl = Convert.ToString(resultServerUrl);
            _grpcServiceUrl = Convert.ToString(resultGrpcUrl);
            _requestPipe = requestPipe;
            return requestPipe;
        }



        byte[] Serialize(object obj, bool compress, bool encryptionRequired = true)
        {
            // The helper receives the pipe's runtime at the time of the call, so after
            // Authentication replaces it, results are encoded with the new runtime.
            return VGIdentityServerSerializeHelper.Serialize(obj, _requestPipe.Runtime, encryptionRequired);
        }

        Dictionary<string, object> GetParamValues(byte[] bytes, bool encryptionRequired)
        {
            return VGIdentityServerSerializeHelper.Deserialize<Dictionary<string, object>>(bytes, _requestPipe.Runtime, encryptionRequired);
        }

        /// <summary>
        /// Looks values up by position, not by key, relying on the dictionary's enumeration order.
        /// With 2 entries, index 1 passes (2 &gt;= 2) and index 2 throws (2 &gt;= 3 is false). The
        /// cast does no conversion, so a value of another type throws InvalidCastException.
        /// </summary>
        T GetObjectValue<T>(int index, Dictionary<string, object> lstValues)
        {
            if (lstValues.Count >= index + 1)
            {
                return (T)lstValues.ElementAt(index).Value;
            }
            throw new VGInvalidOperationException("Element does not exist in keyvalue pairs at index :" + index);
        }

        /// <summary>
        /// Takes no request payload; only the result is serialized.
        /// </summary>
        byte[] CallFunction<TResult>(Func<TResult> function, bool encryptionRequired = true)
        {
            var result = function();
            byte[] serBytes = Serialize(result, false, encryptionRequired);
            return serBytes;
        }
        /// <summary>
        /// Decodes, binds the argument at position 0, invokes, then encodes the result. One
        /// encryptionRequired value governs both decoding and encoding.
        /// </summary>
        byte[] CallFunction<T1, TResult>(Func<T1, TResult> function, VGPrivateServiceRequest request, bool encryptionRequired = true)
        {
            byte[] bytes = request.Bytes.ToByteArray();
            Dictionary<string, object> paramValues = GetParamValues(bytes, encryptionRequired);
            var p1 = GetObjectValue<T1>(0, paramValues);
            var result = function(p1);
            byte[] serBytes = Serialize(result, false, encryptionRequired);
            return serBytes;

        }

        /// <summary>
        /// Same as the one-argument form with positions 0 and 1; a payload with a single entry
        /// throws before function runs.
        /// </summary>
        byte[] CallFunction<T1, T2, TResult>(Func<T1, T2, TResult> function, VGPrivateServiceRequest request, bool encryptionRequired = true)
        {
            byte[] bytes = request.Bytes.ToByteArray();
            Dictionary<string, object> paramValues = GetParamValues(bytes, encryptionRequired);
            var p1 = GetObjectValue<T1>(0, paramValues);
            var p2 = GetObjectValue<T2>(1, paramValues);
            var result = function(p1, p2);
            byte[] serBytes = Serialize(result, false, encryptionRequired);
            return serBytes;
        }

        /// <summary>
        /// Binds positions 0 to 2; fewer than three decoded entries throws before function runs.
        /// </summary>
        byte[] CallFunction<T1, T2, T3, TResult>(Func<T1, T2, T3, TResult> function, VGPrivateServiceRequest request, bool encryptionRequired = true)
        {
            byte[] bytes = request.Bytes.ToByteArray();
            Dictionary<string, object> paramValues = GetParamValues(bytes, encryptionRequired);
            var p1 = GetObjectValue<T1>(0, paramValues);
            var p2 = GetObjectValue<T2>(1, paramValues);
            var p3 = GetObjectValue<T3>(2, paramValues);
            var result = function(p1, p2, p3);
            byte[] serBytes = Serialize(result, false, encryptionRequired);
            return serBytes;
        }

        /// <summary>
        /// Binds positions 0 to 3; fewer than four decoded entries throws before function runs.
        /// </summary>
        byte[] CallFunction<T1, T2, T3, T4, TResult>(Func<T1, T2, T3, T4, TResult> function, VGPrivateServiceRequest request, bool encryptionRequired = true)
        {
            byte[] bytes = request.Bytes.ToByteArray();
            Dictionary<string, object> paramValues = GetParamValues(bytes, encryptionRequired);
            var p1 = GetObjectValue<T1>(0, paramValues);
            var p2 = GetObjectValue<T2>(1, paramValues);
            var p3 = GetObjectValue<T3>(2, paramValues);
            var p4 = GetObjectValue<T4>(3, paramValues);
            var result = function(p1, p2, p3, p4);
            byte[] serBytes = Serialize(result, false, encryptionRequired);
            return serBytes;
        }

        /// <summary>
        /// Runs the action without decoding anything and produces no bytes.
        /// </summary>
        void CallAction(Action action)
        {
            action();
        }

        /// <summary>
        /// Decodes and binds like CallFunction, but the action returns nothing, so no payload is
        /// produced.
        /// </summary>
        void CallAction<T1>(Action<T1> action, VGPrivateServiceRequest request, bool encryptionRequired = true)
        {
            byte[] bytes = request.Bytes.ToByteArray();
            Dictionary<string, object> paramValues = GetParamValues(bytes, encryptionRequired);
            var p1 = GetObjectValue<T1>(0, paramValues);

            action(p1);
        }

        void CallAction<T1, T2>(Action<T1, T2> action, VGPrivateServiceRequest request, bool encryptionRequired = true)
        {
            byte[] bytes = request.Bytes.ToByteArray();
            Dictionary<string, object> paramValues = GetParamValues(bytes, encryptionRequired);
            var p1 = GetObjectValue<T1>(0, paramValues);
            var p2 = GetObjectValue<T2>(1, paramValues);
            action(p1, p2);
        }

        /// <summary>
        /// Binds positions 0 to 2 and produces no payload.
        /// </summary>
        void CallAction<T1, T2, T3>(Action<T1, T2, T3> action, VGPrivateServiceRequest request, bool encryptionRequired = true)
        {
            byte[] bytes = request.Bytes.ToByteArray();
            Dictionary<string, object> paramValues = GetParamValues(bytes, encryptionRequired);
            var p1 = GetObjectValue<T1>(0, paramValues);
            var p2 = GetObjectValue<T2>(1, paramValues);
            var p3 = GetObjectValue<T3>(2, paramValues);
            action(p1, p2, p3);
        }

        /// <summary>
        /// Binds positions 0 to 3; fewer than four decoded entries throws before action runs.
        /// </summary>
        void CallAction<T1, T2, T3, T4>(Action<T1, T2, T3, T4> action, VGPrivateServiceRequest request, bool encryptionRequired = true)
        {
            byte[] bytes = request.Bytes.ToByteArray();
            Dictionary<string, object> paramValues = GetParamValues(bytes, encryptionRequired);
            var p1 = GetObjectValue<T1>(0, paramValues);
            var p2 = GetObjectValue<T2>(1, paramValues);
            var p3 = GetObjectValue<T3>(2, paramValues);
            var p4 = GetObjectValue<T4>(3, paramValues);
            action(p1, p2, p3, p4);
        }


    }
}
