/*
 * Sends operations to the identity server over one gRPC channel built in the constructor. Each
 * typed CallFunction or CallAction overload boxes its arguments into an array and hands them to
 * Invoke. Invoke pairs the arguments with the given names, serializes the request, attaches
 * headers from GetCallOptions and runs the supplied client method. CallFunction then deserializes
 * the response bytes through Result, while CallAction discards them. A REST provider built with
 * the same token, address and application id is kept alongside, and the AccessToken setter keeps
 * both tokens equal.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Google.Protobuf;
using Grpc.Core;
using Grpc.Net.Client;
using Grpc.Net.Client.Web;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers.Grpc;

namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    /// <summary>
    /// The gRPC channel to the identity server's VGPrivate service and the call helpers the operations of this class use.
    /// Every call sends its arguments as one serialized dictionary (parameter name to value, in declaration order) and
    /// receives the serialized result, both through VGIdentityServerSerializeHelper; the VGToken and VGApplicationId
    /// headers identify the caller, as the REST transport sends them.
    /// </summary>
    internal partial class VGGrpcConnectionProvider
    {
        private readonly VGSecurityRuntime _runtime;
        private readonly Guid _appId;
        /// <summary>
        /// Not readonly because the AccessToken setter replaces it; GetCallOptions reads it again
        /// on every call.
        /// </summary>
        private string _vgToken;
        private readonly string _url;
        private readonly string _authorityUrl;
        private readonly GrpcChannel _channel;
        private readonly VGHttpConnectionProviderVGToken _rest;
        protected VGPrivate.VGPrivateClient _client;

        private static string ClassName { get { return nameof(VGGrpcConnectionProvider); } }

        /// <summary>
        /// url is the configured address: grpc2:// (HTTP/2) or grpcweb:// (gRPC-Web over HTTP/1.1); authorityUrl is the
        /// same address as https://.
        /// </summary>
        public VGGrpcConnectionProvider(VGSecurityRuntime runtime, string vgtoken, string url, string authorityUrl, Guid appId)
        {
            _runtime = runtime;
            _vgToken = vgtoken;
            _appId = appId;
            _url = url;
            _authorityUrl = authorityUrl;
            // The REST provider starts with the same token, which is why the AccessToken setter
            // must update both.
            _rest = new VGHttpConnectionProviderVGToken(runtime, vgtoken, authorityUrl, appId);

            // Null removes the client's message size limits in both directions, so large
            // serialized payloads are not rejected locally.
            var options = new GrpcChannelOptions { MaxReceiveMessageSize = null, MaxSendMessageSize = null };
            if (url.StartsWith("grpcweb", StringComparison.OrdinalIgnoreCase))
            {
                options.HttpHandler = new GrpcWebHandler(GrpcWebMode.GrpcWeb, new HttpClientHandler());
                // gRPC-Web is sent over HTTP/1.1, so the request version is lowered to match the
                // web handler.
                options.HttpVersion = new Version(1, 1);
            }
            _channel = GrpcChannel.ForAddress(authorityUrl, options);
            _client = new VGPrivate.VGPrivateClient(_channel);
        }

        public string AccessToken
        {
            get { return _vgToken; }
            // Writing the token also updates the REST provider, so both transports send the same
            // token from then on.
            set { _vgToken = value; _rest.AccessToken = value; }
        }

        /// <summary>The connection's own token first, else the token of the current principal.</summary>
        private CallOptions GetCallOptions()
        {
            var headers = new Metadata { { VGIdentityServerConstants.VGApplicationId, _appId.ToString() } };
            // The token is chosen per call, not cached: while the connection's own token is empty,
            // a change to the principal's token applies to the next call.
            string vgToken = !string.IsNullOrEmpty(_vgToken) ? _vgToken : _runtime.Principal?.Token?.Data;
            // When neither token is present, the call carries only the application id header.
            if (!string.IsNullOrEmpty(vgToken))
            {
                headers.Add("VGToken", vgToken);
            }
            return new CallOptions(headers);
        }

        private byte[] Invoke(Func<VGPrivateServiceRequest, CallOptions, VGPrivateServiceResponse> call, string methodName, List<string> names, object[] values, bool encryptionRequired)
        {
            var parameters = new Dictionary<string, object>();
            // The loop is bounded by values.Length. If names has fewer entries, names[i] throws
            // ArgumentOutOfRangeException, and extra names are ignored. A repeated name makes
            // Dictionary.Add throw. For example, CreateModule pairs ["moduleFile",
            // "isCreationMode"] with [bytes, true].
            for (int i = 0; i < values.Length; i++)
            {
                parameters.Add(names[i], values[i]);
            }
            // Serialization runs before the try, so its failures propagate unwrapped and are not
            // reported to the runtime.
            var request = new VGPrivateServiceRequest { Bytes = ByteString.CopyFrom(VGIdentityServerSerializeHelper.Serialize(parameters, _runtime, encryptionRequired)) };
            try
            {
                return call(request, GetCallOptions()).Bytes.ToByteArray();
            }
            catch (RpcException ex)
            {
                // Only RpcException is converted, giving a message such as
                // "VGGrpcConnectionProvider -> FindModules -> Status: Unavailable, Detail: ..."
                // with the original exception kept as the inner exception.
                var error = new VGIdentityServerClientConnectionException(string.Format("VGGrpcConnectionProvider -> {0} -> Status: {1}, Detail: {2}", methodName, ex.StatusCode, ex.Status.Detail), ex);
                // The runtime is notified before the error is traced and rethrown.
                _runtime.OnRepositoryConnectionError(error);
                VGTrace.WriteError(error.Message, ClassName, methodName);
                throw VGTrace.TraceException(error);
            }
        }

        private TResult Result<TResult>(byte[] bytes, bool encryptionRequired)
        {
            // The same encryptionRequired flag used for the request decodes the response, so both
            // directions must agree.
            return VGIdentityServerSerializeHelper.Deserialize<TResult>(bytes, _runtime, encryptionRequired);
        }

        protected TResult CallFunction<TResult>(Func<VGPrivateServiceRequest, CallOptions, VGPrivateServiceResponse> call, string methodName, bool encryptionRequired = true)
        {
            // With no arguments, the names and values are empty, yet an empty dictionary is still
            // serialized and sent.
            return Result<TResult>(Invoke(call, methodName, new List<string>(), new object[0], encryptionRequired), encryptionRequired);
        }

        protected TResult CallFunction<T1, TResult>(Func<VGPrivateServiceRequest, CallOptions, VGPrivateServiceResponse> call, string methodName, List<string> names, T1 p1, bool encryptionRequired = true)
        {
            return Result<TResult>(Invoke(call, methodName, names, new object[] { p1 }, encryptionRequired), encryptionRequired);
        }

        protected TResult CallFunction<T1, T2, TResult>(Func<VGPrivateServiceRequest, CallOptions, VGPrivateServiceResponse> call, string methodName, List<string> names, T1 p1, T2 p2, bool encryptionRequired = true)
        {
            return Result<TResult>(Invoke(call, methodName, names, new object[] { p1, p2 }, encryptionRequired), encryptionRequired);
        }

        protected TResult CallFunction<T1, T2, T3, TResult>(Func<VGPrivateServiceRequest, CallOptions, VGPrivateServiceResponse> call, string methodName, List<string> names, T1 p1, T2 p2, T3 p3, bool encryptionRequired = true)
        {
            return Result<TResult>(Invoke(call, methodName, names, new object[] { p1, p2, p3 }, encryptionRequired), encryptionRequired);
        }

        protected TResult CallFunction<T1, T2, T3, T4, TResult>(Func<VGPrivateServiceRequest, CallOptions, VGPrivateServiceResponse> call, string methodName, List<string> names, T1 p1, T2 p2, T3 p3, T4 p4, bool encryptionRequired = true)
        {
            return Result<TResult>(Invoke(call, methodName, names, new object[] { p1, p2, p3, p4 }, encryptionRequired), encryptionRequired);
        }

        protected void CallAction(Func<VGPrivateServiceRequest, CallOptions, VGPrivateServiceResponse> call, string methodName, bool encryptionRequired = true)
        {
            // The response bytes are discarded, but a failed call still throws from Invoke.
            Invoke(call, methodName, new List<string>(), new object[0], encryptionRequired);
        }

        protected void CallAction<T1>(Func<VGPrivateServiceRequest, CallOptions, VGPrivateServiceResponse> call, string methodName, List<string> names, T1 p1, bool encryptionRequired = true)
        {
            Invoke(call, methodName, names, new object[] { p1 }, encryptionRequired);
        }

        protected void CallAction<T1, T2>(Func<VGPrivateServiceRequest, CallOptions, VGPrivateServiceResponse> call, string methodName, List<string> names, T1 p1, T2 p2, bool encryptionRequired = true)
        {
            Invoke(call, methodName, names, new object[] { p1, p2 }, encryptionRequired);
        }

        protected void CallAction<T1, T2, T3>(Func<VGPrivateServiceRequest, CallOptions, VGPrivateServiceResponse> call, string methodName, List<string> names, T1 p1, T2 p2, T3 p3, bool encryptionRequired = true)
        {
            Invoke(call, methodName, names, new object[] { p1, p2, p3 }, encryptionRequired);
        }
    }
}
