/*
 * Implements a remote repository connection that forwards repository operations to an HTTP service
 * reached through the configured base url and the vgapi/PrivateService/ path. Most public
 * operations read their own parameter names by reflection and pass them, with the argument values,
 * to a CallFunction or CallAction overload. Those overloads put the values either into a
 * dictionary that is serialized, Base64-encoded and sent as a JSON string body, or into
 * query-string pairs. CommonCallFunction and CommonCallAction then build a fresh HttpClient
 * through GetClient, block on the response and turn failures into traced exceptions. The token
 * sent with each request lives in _vgToken; Authentication, GetAuthorization and
 * UpdateAuthorization overwrite it from their results, so later requests carry the new value.
 */
#undef DEBUG
#nullable enable

#region Using Directives

using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityServer;

using Google.Protobuf;
using Grpc.Core;
using Grpc.Net.Client;
using Grpc.Net.Client.Web;
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.App;
using System.Linq;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using System.Text;
using System.Threading;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Common;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.UserInterface;
using System.Net.Http;
using System.Net.Http.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using System.Reflection;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;

#endregion Using Directives

namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    /// <summary>
    /// VGIdentityServer repository connection using a VGToken for authorization
    /// </summary>
    internal class VGHttpConnectionProviderVGToken : VGIdentityServerClientProviderBase, IVGIdentityServerClientProvider, VGICraftConnection
    {
        /// <summary>
        /// Application id sent in an HTTP header with every request. Guid.ToString renders it as 36
        /// characters in hyphenated groups of 8, 4, 4, 4 and 12 hex digits. The constructor sets
        /// it; the parameterless constructor leaves it at Guid.Empty.
        /// </summary>
        private Guid _appId = Guid.Empty;
        private int _expiresIn = 0;
        /// <summary>
        /// Token that GetClient puts in the VGToken request header. The constructor, the
        /// AccessToken setter, Authentication, GetAuthorization and UpdateAuthorization write it.
        /// When it is null or empty, GetClient uses the runtime principal's token instead.
        /// </summary>
        private string _vgToken = string.Empty;
        private string _refreshToken = string.Empty;
        private string _accesstoken = string.Empty;
        private DateTime _tokenExpirationTime = DateTime.UtcNow;
        /// <summary>
        /// Base url given to the constructor. Every request url is built from it by
        /// VGIdentityServerClientHelper.PrepareApiUrl, and Clone passes it on unchanged to the
        /// copy.
        /// </summary>
        private string _url = string.Empty;
        /// <summary>
        /// Relative service path given to PrepareApiUrl as its second argument. The operation name
        /// is added after the prepared result, so a GetGroup request goes to that prepared base
        /// followed by GetGroup.
        /// </summary>
        private string _privateApiUrl = "vgapi/PrivateService/";
        /// <summary>
        /// Security runtime shared with the caller. It supplies Cache, takes part in request and
        /// response serialization, provides the fallback principal token and is told about
        /// connection errors. The parameterless constructor leaves it null.
        /// </summary>
        private VGSecurityRuntime _runtime;
        private DateTime _serverOnlineCheckedTimestamp = DateTime.MinValue;
        /// <summary>
        /// Triggered when an exception is raised by the underlying connection protocol when it contacts the master repository
        /// </summary>
        public event EventHandler OnExceptionRaised;
        /// <summary>
        /// Class tag passed to the VGTrace calls. Because it uses nameof, it stays equal to the
        /// type name if the type is renamed.
        /// </summary>
        private static string ClassName { get { return (nameof(VGHttpConnectionProviderVGToken)); } }

        /// <summary>
        /// Constructor used by <see cref="VGIdentityServerClientRepositoryConnection"/>
        /// </summary>
        /// <param name="runtime"> Reference to the Security runtime </param>
        /// <param name="vgtoken"> The token used by the principal </param>
        /// <param name="url">The Internet url of the redirection location </param>
        /// <param name="appId"> The application guid from the application accessing the security </param>
        public VGHttpConnectionProviderVGToken(VGSecurityRuntime runtime, string vgtoken, string url, Guid appId)
        {
            // The four values are stored as given, without checks. An empty url or token only
            // matters later, when a request is built and sent.
            _appId = appId;
            _runtime = runtime;
            _vgToken = vgtoken;
            _url = url;
        }

        /// <summary>
        /// Handler called when Security is loaded in the runtime
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Runtime_SecurityLoaded(object sender, VGSecurityLoadedEventArgs e)
        {
            
        }

        /// <summary>
        /// Exchanges a token for a VGIdentityServerAccessToken by calling the GetAccessToken
        /// operation. The token travels in the encrypted request body under the key vgtoken.
        /// </summary>
        internal VGIdentityServerAccessToken GetAccessTokenByVgToken(string vgtoken)
        {            
            var resultValue = new VGIdentityServerAccessToken();

            // This key list is written by hand rather than read by reflection. Its single entry
            // must stay in step with the one argument passed in the call below.
            var lstArgumentNames = new List<string>();
            lstArgumentNames.Add("vgtoken");

            CancellationTokenSource? cancelTokenSource = null;

            // The cancellation source passed here is null, so this blocking call cannot be
            // cancelled from the caller's side. The literal GetAccessToken is added to the private
            // service path to form the endpoint.
            return CallFunction<string, VGIdentityServerAccessToken>("GetAccessToken", lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, vgtoken, true, cancelTokenSource);
        }

        /// <summary>
        /// For internal use only
        /// </summary>
        protected VGHttpConnectionProviderVGToken()
        {
        }

        /// <inheritdoc/>
        public VGCraftCacheManager? Cache
        {
            get
            {
                // Returns the runtime's cache. This connection keeps no cache of its own, so a
                // clone made for another runtime sees that other runtime's cache.
                return _runtime.Cache;
            }
        }

        /// <inheritdoc/>
        public VGConnectionType ConnectionType
        {
            get
            {
                // Always reports Remote, whatever state the url or token is in.
                return VGConnectionType.Remote;
            }
        }

        /// <inheritdoc/>
        public string? AccessToken
        {
            // Reads the same field that GetClient sends, so the value returned is what the next
            // request will carry, unless it is empty.
            get { return _vgToken; }
            // Setting null or an empty string makes GetClient fall back to the runtime principal's
            // token on the next request. A non-empty value replaces whatever Authentication stored
            // earlier.
            set { _vgToken = value; }
        }
                
        /// <summary>
        /// No-argument form: both dictionaries are empty. A RequestUri call therefore carries only
        /// the operation name, and a RequestBody call still posts a serialized empty dictionary.
        /// </summary>
        private TResult CallFunction<TResult>(string methodName, VGApiOperationType operationType, VGApiParameterBindType bindType, bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            return CommonCallFunction<TResult>(methodName, operationType, bindType, new Dictionary<string, object>(), new Dictionary<string,string>(), encryptionRequired, cancellationTokenSource);          
        }

        /// <summary>
        /// One-argument form: the first entry of lstArgumentNames names arg1. With RequestBody the
        /// value is boxed into the body dictionary. Otherwise Convert.ToString turns it into query
        /// text: true becomes True, a Guid its hyphenated form, and null an empty string. An empty
        /// name list throws ArgumentOutOfRangeException before any request is made.
        /// </summary>
        private TResult CallFunction<T1, TResult>(string methodName, List<string> lstArgumentNames, VGApiOperationType operationType, VGApiParameterBindType bindType,
            T1 arg1,
            bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            // Both dictionaries are always created, but only one is filled. CommonCallFunction
            // reads just the one that matches the bind type and ignores the other.
            var parameters = new Dictionary<string, object>();
            var queryStringParameters = new Dictionary<string, string>();
            // Any bind type other than RequestBody is treated as a query-string call.
            if (bindType == VGApiParameterBindType.RequestBody)
            {
                parameters.Add(lstArgumentNames[0], arg1);
            }
            else
            {
                queryStringParameters.Add(lstArgumentNames[0], Convert.ToString(arg1));
            }

            return CommonCallFunction<TResult>(methodName, operationType, bindType, parameters, queryStringParameters, encryptionRequired, cancellationTokenSource);
        }

        /// <summary>
        /// Two-argument form: names and values are paired by position, so lstArgumentNames[0] goes
        /// with arg1 and lstArgumentNames[1] with arg2. A repeated name makes Dictionary.Add throw
        /// ArgumentException.
        /// </summary>
        private TResult CallFunction<T1, T2, TResult>(string methodName, List<string> lstArgumentNames, VGApiOperationType operationType, VGApiParameterBindType bindType,
            T1 arg1, T2 arg2,
            bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            var parameters = new Dictionary<string, object>();
            var queryStringParameters = new Dictionary<string, string>();
            if (bindType == VGApiParameterBindType.RequestBody)
            {
                parameters.Add(lstArgumentNames[0], arg1);
                parameters.Add(lstArgumentNames[1], arg2);
            }
            else
            {
                queryStringParameters.Add(lstArgumentNames[0], Convert.ToString(arg1));
                queryStringParameters.Add(lstArgumentNames[1], Convert.ToString(arg2));
            }

            return CommonCallFunction<TResult>(methodName, operationType, bindType, parameters, queryStringParameters, encryptionRequired, cancellationTokenSource);
        }

        /// <summary>
        /// Three-argument form with the same pairing by position. For example, GetAllFolderByAppId
        /// passes app, pageIndex and pageSize in that order, and they become three query pairs in
        /// the same order.
        /// </summary>
        private TResult CallFunction<T1, T2, T3, TResult>(string methodName, List<string> lstArgumentNames, VGApiOperationType operationType, VGApiParameterBindType bindType,
            T1 arg1, T2 arg2, T3 arg3,
            bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
             var parameters = new Dictionary<string, object>();
            var queryStringParameters = new Dictionary<string, string>();
            if (bindType == VGApiParameterBindType.RequestBody)
            {
                parameters.Add(lstArgumentNames[0], arg1);
                parameters.Add(lstArgumentNames[1], arg2);
                parameters.Add(lstArgumentNames[2], arg3);
            }
            else
            {
                queryStringParameters.Add(lstArgumentNames[0], Convert.ToString(arg1));
                queryStringParameters.Add(lstArgumentNames[1], Convert.ToString(arg2));
                queryStringParameters.Add(lstArgumentNames[2], Convert.ToString(arg3));
            }

            return CommonCallFunction<TResult>(methodName, operationType, bindType, parameters, queryStringParameters, encryptionRequired, cancellationTokenSource);
        }

        /// <summary>
        /// Four-argument form. CheckRepositoryVersion reaches it with body values, and
        /// CreatePermissionFolder with query values, where two Guids and two strings become four
        /// text entries.
        /// </summary>
        private TResult CallFunction<T1, T2, T3, T4, TResult>(string methodName, List<string> lstArgumentNames, VGApiOperationType operationType, VGApiParameterBindType bindType,
            T1 arg1, T2 arg2, T3 arg3, T4 arg4,
            bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            var parameters = new Dictionary<string, object>();
            var queryStringParameters = new Dictionary<string, string>();
            if (bindType == VGApiParameterBindType.RequestBody)
            {
                parameters.Add(lstArgumentNames[0], arg1);
                parameters.Add(lstArgumentNames[1], arg2);
                parameters.Add(lstArgumentNames[2], arg3);
                parameters.Add(lstArgumentNames[3], arg4);
            }
            else
            {
                queryStringParameters.Add(lstArgumentNames[0], Convert.ToString(arg1));
                queryStringParameters.Add(lstArgumentNames[1], Convert.ToString(arg2));
                queryStringParameters.Add(lstArgumentNames[2], Convert.ToString(arg3));
                queryStringParameters.Add(lstArgumentNames[3], Convert.ToString(arg4));
            }

            return CommonCallFunction<TResult>(methodName, operationType, bindType, parameters, queryStringParameters, encryptionRequired, cancellationTokenSource);
        }

        /// <summary>
        /// Five-argument form. It pairs names and values by position like the smaller overloads
        /// before handing both dictionaries to CommonCallFunction.
        /// </summary>
        private TResult CallFunction<T1, T2, T3, T4, T5, TResult>(string methodName, List<string> lstArgumentNames, VGApiOperationType operationType, VGApiParameterBindType bindType,
            T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5,
            bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            var parameters = new Dictionary<string, object>();
            var queryStringParameters = new Dictionary<string, string>();
            if (bindType == VGApiParameterBindType.RequestBody)
            {
                parameters.Add(lstArgumentNames[0], arg1);
                parameters.Add(lstArgumentNames[1], arg2);
                parameters.Add(lstArgumentNames[2], arg3);
                parameters.Add(lstArgumentNames[3], arg4);
                parameters.Add(lstArgumentNames[4], arg5);
            }
            else
            {
                queryStringParameters.Add(lstArgumentNames[0], Convert.ToString(arg1));
                queryStringParameters.Add(lstArgumentNames[1], Convert.ToString(arg2));
                queryStringParameters.Add(lstArgumentNames[2], Convert.ToString(arg3));
                queryStringParameters.Add(lstArgumentNames[3], Convert.ToString(arg4));
                queryStringParameters.Add(lstArgumentNames[4], Convert.ToString(arg5));
            }

            return CommonCallFunction<TResult>(methodName, operationType, bindType, parameters, queryStringParameters, encryptionRequired, cancellationTokenSource);
        }

        /// <summary>
        /// Calls a function on the server.
        /// </summary>
        /// <typeparam name="TResult">The type of the return of the function</typeparam>
        /// <param name="methodName">The name of the web method. The resulting url will be the service url followed by vgapi/PrivateService/methodName</param>
        /// <param name="operationType">HTTP POST, PUT, GET or DELETE</param>
        /// <param name="parameterBindType">Specify if the parameters will be passed in URI or in the request body</param>
        /// <param name="parameters">Parameters to be send. Parameters can be in the request URI or in request body depending on the bindType attribute</param>
        /// <param name="encryptionRequired">Indicates if the encryption is required</param>   
        /// <param name="cancellationTokenSource">Cancellation Token Source</param>
        /// <returns> The result of the web method.</returns>
        private TResult CommonCallFunction<TResult>(
            string methodName,
            VGApiOperationType operationType,
            VGApiParameterBindType parameterBindType,
            Dictionary<string, object> parameters,
            Dictionary<string, string> queryStringParameters,
            bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            // The try block covers client creation, the request, the status checks and
            // deserialization. Any failure anywhere in these steps is logged by one of the two
            // catch blocks before it leaves the method.
            try
            {                
                // Holds the final endpoint. It is assigned by whichever bind-type branch runs.
                var urlEndpoint = string.Empty;                
                // A new client is built per call, so its headers always reflect the current
                // _vgToken. The using declaration disposes it when the method returns, which is
                // why the response body is read within this method.
                using var client = GetClient();
                if (client == null)
                {
                    return default(TResult)!;
                }

                // Stays null until one of the operation-type branches below assigns a response.
                HttpResponseMessage? httpResponse = null;
                // The default token can never be cancelled. It is replaced only when the caller
                // supplied a source.
                var cancellationToken = default(CancellationToken);

                if (cancellationTokenSource != null)
                {
                    cancellationToken = cancellationTokenSource.Token;
                }
                                
                // The bind type decides both the url shape and where the arguments go. On the body
                // path queryStringParameters is ignored, and on the URI path the parameters
                // dictionary is ignored.
                switch (parameterBindType)
                {
                    case VGApiParameterBindType.RequestBody:

                        // PrepareApiUrl combines the base url with the private service path. The
                        // method name is then added verbatim, with no query string.
                        urlEndpoint = VGIdentityServerClientHelper.PrepareApiUrl(_url ,_privateApiUrl);
                        urlEndpoint = $"{urlEndpoint}{methodName}";
                        // The full endpoint is written to the verbose trace before the request is
                        // sent, so it appears in the trace even when the call later fails.
                        VGTrace.WriteVerbose($"CommonCallFunction -> VGApiParameterBindType.RequestBody -> Url : {urlEndpoint}", ClassName, nameof(CommonCallFunction));
                        // Encoding pipeline: the dictionary is serialized by
                        // VGIdentityServerSerializeHelper using the encryption flag, the resulting
                        // bytes are Base64-encoded, and JsonConvert wraps that text in JSON
                        // quotes. For serialized bytes 01 02 03 the body is the quoted JSON string
                        // "AQID", sent as UTF-8 application/json.
                        var content = new StringContent(JsonConvert.SerializeObject(Convert.ToBase64String(VGIdentityServerSerializeHelper.Serialize(parameters, _runtime, encryptionRequired))), Encoding.UTF8, "application/json");

                        switch (operationType)
                        {
                            case VGApiOperationType.GET:
                                httpResponse = client.PostAsync(urlEndpoint, content, cancellationToken).Result;
                                break;
                            case VGApiOperationType.POST:
                                httpResponse = client.PostAsync(urlEndpoint, content, cancellationToken).Result;
                                break;
                            case VGApiOperationType.PUT:
                                httpResponse = client.PostAsync(urlEndpoint, content, cancellationToken).Result;
                                break;

                            case VGApiOperationType.DELETE:
                                httpResponse = client.PostAsync(urlEndpoint, content, cancellationToken).Result;
                                break;
                        }
                        break;

                    // The URI path sends no body; every argument value must already be text in
                    // queryStringParameters.
                    case VGApiParameterBindType.RequestUri:
                        urlEndpoint = VGIdentityServerClientHelper.PrepareApiUrl(_url, _privateApiUrl);
                        // The second PrepareApiUrl overload builds on the first result, adding the
                        // method name and the query pairs.
                        urlEndpoint = VGIdentityServerClientHelper.PrepareApiUrl(urlEndpoint, methodName, queryStringParameters);
                        VGTrace.WriteVerbose($"CommonCallFunction -> VGApiParameterBindType.RequestUri -> Url : {urlEndpoint}", ClassName, nameof(CommonCallFunction));

                        switch (operationType)
                        {
                            case VGApiOperationType.GET:                                
                                httpResponse = client.GetAsync(urlEndpoint, cancellationToken).Result;
                                break;

                            case VGApiOperationType.POST:                                
                                httpResponse = client.PostAsync(urlEndpoint, null, cancellationToken).Result;
                                break;

                            case VGApiOperationType.PUT:                                
                                httpResponse = client.PutAsync(urlEndpoint, null, cancellationToken).Result;
                                break;

                            case VGApiOperationType.DELETE:
                                httpResponse = client.PostAsync(urlEndpoint, null, cancellationToken).Result;
                                break;
                        }

                        break;
                }
                                

                // IsSuccessStatusCode is false for any status outside 200–299. For example, a 404
                // makes this branch throw with StatusCode NotFound and the method name in the
                // message.
                if (httpResponse!.IsSuccessStatusCode == false)
                {
                    // The response body is read only to enrich the error message. A null Content
                    // leaves error null, which string.Format prints as an empty slot.
                    var error = string.Empty;
                    try
                    {
                        error = httpResponse.Content?.ReadAsStringAsync().Result;
                    }
                    catch (Exception)
                    {          
                        
                        // If reading the body itself fails, the message falls back to the status
                        // code and reason phrase alone. The reason phrase then fills the Error
                        // slot.
                        throw VGTrace.TraceException(new VGInvalidOperationException(string.Format("<VGIdentityServerClientRepositoryConnection> -> CommonCallFunction -> Failed executing Method. StatusCode: {0}, MethodName: {1}, Error: {2}", httpResponse.StatusCode, methodName, httpResponse.ReasonPhrase)));
                    }

                    // This message carries both the body text and the reason phrase. The outer
                    // catch(Exception) logs it before rethrowing.
                    throw VGTrace.TraceException(new VGInvalidOperationException(string.Format("<VGIdentityServerClientRepositoryConnection> -> CommonCallFunction -> Failed executing Method. StatusCode: {0}, MethodName: {1}, Error: {2}, ReasonPhrase: {3}", httpResponse.StatusCode, methodName, error, httpResponse.ReasonPhrase)));
                }
                // The .Result call blocks until the whole body is read as a string. A transport
                // failure surfaces here, or at the send above, as an AggregateException.
                var result = httpResponse.Content.ReadAsStringAsync().Result;

                // A 2xx response whose text contains StatusCode anywhere is treated as an error
                // report from the service. Its whole text is put into the exception message.
                if (result.Contains("StatusCode"))
                {
                    throw VGTrace.TraceException(new VGInvalidOperationException(string.Format("<VGIdentityServerClientRepositoryConnection> -> CommonCallFunction -> Error from VGIdentityServer. MethodName: {0}, Error: {1}", methodName, result)));
                }

                // Newtonsoft.Json reads a JSON string as Base64 into a byte array. The JSON
                // literal null yields null, which the next check rejects.
                var jsonResult = (JsonConvert.DeserializeObject<byte[]>(result));

                // A null payload cannot be deserialized into TResult, so it is reported as a
                // receive error instead.
                if (jsonResult == null)
                {
                    throw VGTrace.TraceException(new VGInvalidOperationException("VGIdentityServerClientRepositoryConnection -> CommonCallFunction -> Error in receiving results"));
                }

                // This reverses the request encoding, using the same encryptionRequired flag for
                // the response as for the request. The caller's single flag therefore governs both
                // directions.
                var serializedResult = VGIdentityServerSerializeHelper.Deserialize<TResult>(jsonResult, _runtime, encryptionRequired);

                return serializedResult;
            }
            catch (VGIdentityServerClientConnectionException ex)
            {                
                // The runtime is notified first, but only for this exception type. Errors caught
                // by the general handler below do not reach OnRepositoryConnectionError.
                _runtime.OnRepositoryConnectionError(ex);

                // Format slots: {2} is the method name, {0} and {1} are the exception message and
                // stack trace, {3} and {4} are the inner exception's message and stack trace, and
                // {5} inserts line breaks. Convert.ToString turns a missing inner exception into
                // empty text.
                var errorMessage = string.Format("VGIdentityServerClientConnectionException: Error while executing method: {2}, Exception Message: {0}, StackTrace: {1}, {5} Inner Exception Message: {3}, {5} Inner Exception StackTrace: {4}.", ex.Message, ex.StackTrace, methodName, Convert.ToString(ex.InnerException?.Message), Convert.ToString(ex.InnerException?.StackTrace), Environment.NewLine);
                
                VGTrace.WriteError(errorMessage, ClassName, nameof(CommonCallFunction));

                // The exception is passed through VGTrace.TraceException, and the result is thrown
                // to the caller.
                throw VGTrace.TraceException(ex);
            }
            catch (Exception ex)
            {
                // Uses the same message layout as the handler above, but without notifying the
                // runtime. It covers the VGInvalidOperationException errors thrown above as well
                // as AggregateException from the blocking .Result calls.
                var errorMessage = string.Format("Exception: Error while executing method: {2}, Exception Message: {0}, StackTrace: {1}, {5} Inner Exception Message: {3}, {5} Inner Exception StackTrace: {4}.", ex.Message, ex.StackTrace, methodName, Convert.ToString(ex.InnerException?.Message), Convert.ToString(ex.InnerException?.StackTrace), Environment.NewLine);

                VGTrace.WriteError(errorMessage, ClassName, nameof(CommonCallFunction));

                // Rethrows the same exception object that was caught, after it has been logged.
                throw (ex);
            }            
        }

        /// <summary>
        /// No-argument form of the action path: both dictionaries are empty. MigrateRepository uses
        /// it to post a serialized empty dictionary.
        /// </summary>
        private void CallAction(string methodName, VGApiOperationType operationType, VGApiParameterBindType bindType, bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            CommonCallAction(methodName, operationType, bindType, new Dictionary<string, object>(), new Dictionary<string, string>(), true, null);
        }

        /// <summary>
        /// One-argument action form. It routes arg1 into the body or the query string exactly as
        /// the function form does, then sends the request through CommonCallAction, which returns
        /// no data.
        /// </summary>
        private void CallAction<T1>(string methodName, List<string> lstArgumentNames,VGApiOperationType operationType, VGApiParameterBindType bindType,
            T1 arg1,
            bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            // As in the function overloads, only one of these two dictionaries is filled, chosen
            // by the bind type.
            var parameters = new Dictionary<string, object>();
            var queryStringParameters = new Dictionary<string, string>();
            if (bindType == VGApiParameterBindType.RequestBody)
            {
                parameters.Add(lstArgumentNames[0], arg1);
            }
            else
            {
                queryStringParameters.Add(lstArgumentNames[0], Convert.ToString(arg1));
            }

            CommonCallAction(methodName, operationType, bindType, parameters, queryStringParameters, true, null);
        }

        /// <summary>
        /// Two-argument action form; DeleteRepository uses it with a repository object and a
        /// connection type, both placed in the body.
        /// </summary>
        private void CallAction<T1, T2>(string methodName, List<string> lstArgumentNames, VGApiOperationType operationType, VGApiParameterBindType bindType,
            T1 arg1, T2 arg2,
            bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            var parameters = new Dictionary<string, object>();
            var queryStringParameters = new Dictionary<string, string>();
            if (bindType == VGApiParameterBindType.RequestBody)
            {
                parameters.Add(lstArgumentNames[0], arg1);
                parameters.Add(lstArgumentNames[1], arg2);
            }
            else
            {
                queryStringParameters.Add(lstArgumentNames[0], Convert.ToString(arg1));
                queryStringParameters.Add(lstArgumentNames[1], Convert.ToString(arg2));
            }

            CommonCallAction(methodName, operationType, bindType, parameters, queryStringParameters, true, null);
        }

        /// <summary>
        /// Three-argument action form, pairing names and values by position.
        /// </summary>
        private void CallAction<T1, T2, T3>(string methodName, List<string> lstArgumentNames, VGApiOperationType operationType, VGApiParameterBindType bindType,
            T1 arg1, T2 arg2, T3 arg3,
            bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            var parameters = new Dictionary<string, object>();
            var queryStringParameters = new Dictionary<string, string>();
            if (bindType == VGApiParameterBindType.RequestBody)
            {
                parameters.Add(lstArgumentNames[0], arg1);
                parameters.Add(lstArgumentNames[1], arg2);                
                parameters.Add(lstArgumentNames[2], arg3);                
            }
            else
            {
                queryStringParameters.Add(lstArgumentNames[0], Convert.ToString(arg1));
                queryStringParameters.Add(lstArgumentNames[1], Convert.ToString(arg2));
                queryStringParameters.Add(lstArgumentNames[2], Convert.ToString(arg3));
            }

            CommonCallAction(methodName, operationType, bindType, parameters, queryStringParameters, true, null);
        }

        /// <summary>
        /// Four-argument action form, pairing names and values by position.
        /// </summary>
        private void CallAction<T1, T2, T3, T4>(string methodName, List<string> lstArgumentNames, VGApiOperationType operationType, VGApiParameterBindType bindType,
            T1 arg1, T2 arg2, T3 arg3, T4 arg4,
            bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            var parameters = new Dictionary<string, object>();
            var queryStringParameters = new Dictionary<string, string>();
            if (bindType == VGApiParameterBindType.RequestBody)
            {
                parameters.Add(lstArgumentNames[0], arg1);
                parameters.Add(lstArgumentNames[1], arg2);
                parameters.Add(lstArgumentNames[2], arg3);
                parameters.Add(lstArgumentNames[3], arg4);
            }
            else
            {
                queryStringParameters.Add(lstArgumentNames[0], Convert.ToString(arg1));
                queryStringParameters.Add(lstArgumentNames[1], Convert.ToString(arg2));
                queryStringParameters.Add(lstArgumentNames[2], Convert.ToString(arg3));
                queryStringParameters.Add(lstArgumentNames[3], Convert.ToString(arg4));
            }

            CommonCallAction(methodName, operationType, bindType, parameters, queryStringParameters, true, null);
        }

        /// <summary>
        /// Five-argument action form. On the body path its keys come from lstArgumentNames in
        /// order, like the other overloads.
        /// </summary>
        private void CallAction<T1, T2, T3, T4, T5>(string methodName, List<string> lstArgumentNames, VGApiOperationType operationType, VGApiParameterBindType bindType,
            T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5,
            bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            var parameters = new Dictionary<string, object>();
            var queryStringParameters = new Dictionary<string, string>();
            if (bindType == VGApiParameterBindType.RequestBody)
            {
                parameters.Add(lstArgumentNames[0], arg1);
                parameters.Add(lstArgumentNames[1], arg2);
                parameters.Add(lstArgumentNames[2], arg3);
                parameters.Add(lstArgumentNames[3], arg4);
                parameters.Add(lstArgumentNames[4], arg5);
            }
            else
            {
                queryStringParameters.Add("arg1", Convert.ToString(arg1));
                queryStringParameters.Add("arg2", Convert.ToString(arg2));
                queryStringParameters.Add("arg3", Convert.ToString(arg3));
                queryStringParameters.Add("arg4", Convert.ToString(arg4));
                queryStringParameters.Add("arg5", Convert.ToString(arg5));
            }

            CommonCallAction(methodName, operationType, bindType, parameters, queryStringParameters, true, null);
        }

        /// <summary>
        /// Calls an action on the server.
        /// </summary>
        /// <param name="methodName">The name of the action.</param>
        /// <param name="operationType">HTTP POST, PUT, GET or DELETE</param>
        /// <param name="parameterBindType">Specify if the parameters will be passed in URI or in the request body</param>
        /// <param name="parameters">Parameters to be send. Parameters can be in the request URI or in request body depending on the bindType attribute</param>
        /// <param name="encryptionRequired">Indicates if the encryption is required</param>   
        /// <param name="cancellationTokenSource">Cancellation Token Source</param>
        private void CommonCallAction(
            string methodName,
            VGApiOperationType operationType,
            VGApiParameterBindType parameterBindType,
            Dictionary<string, object> parameters,
            Dictionary<string, string> queryStringParameters,
            bool encryptionRequired = true, CancellationTokenSource? cancellationTokenSource = null)
        {
            // Declared before the try block so that the catch block can still use them.
            var urlEndpoint = string.Empty;
            // Holds the response text. It is declared outside the try so the catch can include it
            // in the wrapper message, and it is still empty when the failure happens before the
            // success body is read.
            var result = string.Empty;
            var cancellationToken = default(CancellationToken);

            // No source means the request cannot be cancelled; otherwise the source's token is
            // passed to each HTTP call.
            if (cancellationTokenSource != null)
            {
                cancellationToken = cancellationTokenSource.Token;
            }

            // Unlike CommonCallFunction, one catch block handles every failure here, whatever its
            // type.
            try
            {                
                // The client is created per action and disposed on return. This means a token
                // change made between two actions is picked up by the second one.
                using var client = GetClient();
                if (client == null)
                {
                    return;
                }
                
                HttpResponseMessage? httpResponse = null;

                // The bind type picks the url shape and where the arguments go, in the same way as
                // CommonCallFunction.
                switch (parameterBindType)
                {                    
                    case VGApiParameterBindType.RequestBody:
                        // The endpoint is built the same way as on the function path: the prepared
                        // base with the action name added directly after it.
                        urlEndpoint = VGIdentityServerClientHelper.PrepareApiUrl(_url, _privateApiUrl);
                        urlEndpoint = $"{urlEndpoint}{methodName}";
                        VGTrace.WriteVerbose($"CommonCallAction -> VGApiParameterBindType.RequestBody -> Url : {urlEndpoint}", ClassName, nameof(CommonCallAction));
                        // This is the same Serialize, Base64 and JSON-string pipeline the function
                        // path uses. The encryptionRequired value the caller passes here controls
                        // how Serialize treats the parameters.
                        var content = new StringContent(JsonConvert.SerializeObject(Convert.ToBase64String(VGIdentityServerSerializeHelper.Serialize(parameters, _runtime, encryptionRequired))), Encoding.UTF8, "application/json");
                        switch (operationType)
                        {
                            case VGApiOperationType.GET:
                                httpResponse = client.PostAsync(urlEndpoint, content, cancellationToken).Result;
                                break;

                            case VGApiOperationType.POST:
                                httpResponse = client.PostAsync(urlEndpoint, content, cancellationToken).Result;
                                break;

                            case VGApiOperationType.PUT:
                                httpResponse = client.PutAsync(urlEndpoint, content, cancellationToken).Result;
                                break;

                            case VGApiOperationType.DELETE:                                
                                httpResponse = client.PostAsync(urlEndpoint, content, cancellationToken).Result;
                                break;
                        }
                        break;

                    // Query-string actions carry no body; the argument values are already text in
                    // queryStringParameters.
                    case VGApiParameterBindType.RequestUri:
                        urlEndpoint = VGIdentityServerClientHelper.PrepareApiUrl(_url, _privateApiUrl);
                        // The endpoint with the action name and the query pairs comes from the
                        // second PrepareApiUrl overload.
                        urlEndpoint = VGIdentityServerClientHelper.PrepareApiUrl(urlEndpoint, methodName, queryStringParameters);
                        VGTrace.WriteVerbose($"CommonCallAction -> VGApiParameterBindType.RequestUri -> Url : {urlEndpoint}", ClassName, nameof(CommonCallAction));

                        switch (operationType)
                        {
                            case VGApiOperationType.GET:
                                httpResponse = client.GetAsync(urlEndpoint, cancellationToken).Result;
                                break;

                            case VGApiOperationType.POST:
                                httpResponse = client.PostAsync(urlEndpoint, null, cancellationToken).Result;
                                break;

                            case VGApiOperationType.PUT:
                                httpResponse = client.PutAsync(urlEndpoint, null, cancellationToken).Result;
                                break;

                            case VGApiOperationType.DELETE:
                                httpResponse = client.PostAsync(urlEndpoint, null, cancellationToken).Result;
                                break;
                        }
                        break;
                }
                
                // Non-2xx statuses end here. The exception thrown inside this block is itself
                // caught by this method's catch and wrapped.
                if (httpResponse!.IsSuccessStatusCode == false)
                {
                    var error = string.Empty;
                    try
                    {
                        // Unlike the function path, Content is read without a null check. If the
                        // read throws, the next handler reports the status and reason phrase only.
                        error = httpResponse.Content.ReadAsStringAsync().Result;
                    }
                    catch (Exception)
                    {
                        throw VGTrace.TraceException(new VGInvalidOperationException(string.Format("<VGIdentityServerClientRepositoryConnection> -> CommonCallAction -> Failed executing Method. StatusCode: {0}, MethodName: {1}, Error: {2}", httpResponse.StatusCode.ToString(), methodName, httpResponse.ReasonPhrase)));
                    }

                    throw VGTrace.TraceException(new VGInvalidOperationException(string.Format("<VGIdentityServerClientRepositoryConnection> -> CommonCallAction -> Failed executing Method. StatusCode: {0}, MethodName: {1}, Error: {2}, ReasonPhrase: {3}", httpResponse.StatusCode.ToString(), methodName, error, httpResponse.ReasonPhrase)));
                }
                // The body of a successful response is read only to look for an error report.
                // Nothing is deserialized, so an action returns no data to its caller.
                result = httpResponse.Content.ReadAsStringAsync().Result;

                // This is the same substring check as on the function path: any successful text
                // containing StatusCode becomes an exception carrying that text.
                if (result.Contains("StatusCode"))
                {
                    throw VGTrace.TraceException(new VGInvalidOperationException(string.Format("<VGIdentityServerClientRepositoryConnection> -> CommonCallAction -> Error from VGIdentityServer. MethodName: {0}, Error: {1}", methodName, result)));
                }
            }
            catch (Exception ex)
            {
                // Convert.ToString turns a missing inner exception into empty text, so the message
                // below never prints the word null for these values.
                var innerErrorMessage = Convert.ToString(ex.InnerException?.Message);
                var innerErrorStackTrace = Convert.ToString(ex.InnerException?.StackTrace);
                
                // The wrapper's message holds the action name, the original message and stack
                // trace, whatever response text was read, and the inner details. The original
                // exception is kept as its InnerException.
                var newEx = new VGIdentityServerClientConnectionException($"VGIdentityServerClientRepositoryConnection -> CommonCallAction -> Action Exceuted:{methodName}, Exception Message: {ex.Message}, StackTrace {ex.StackTrace}, Response from Server: {result}, {Environment.NewLine} Inner Exception Message: {innerErrorMessage}, {Environment.NewLine} Inner Exception StackTrace: {innerErrorStackTrace}", ex);

                // The runtime receives the original exception, not the wrapper. Every failed
                // action reaches OnRepositoryConnectionError this way, whatever kind of failure it
                // was.
                _runtime.OnRepositoryConnectionError(ex);

                // The wrapper goes through VGTrace.TraceException, and the result is thrown to the
                // caller.
                throw VGTrace.TraceException(newEx);
            }
        }

        /// <summary>
        /// Builds a client configured for one request; the caller owns it and must dispose it,
        /// which both common methods do with a using declaration.
        /// </summary>
        private HttpClient GetClient()
        {
            // No BaseAddress is set, so callers must pass absolute endpoints built from _url.
            HttpClient client = new();
            // The application id header uses the name held in
            // VGIdentityServerConstants.VGApplicationId, with the Guid in its hyphenated text
            // form.
            client.DefaultRequestHeaders.Add(VGIdentityServerConstants.VGApplicationId, _appId.ToString());
            // Asks for JSON, matching the JSON string that the response handling expects.
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                                    
            // The field is read once, so both the test and the header below use the same value.
            var vgToken = _vgToken;

            // Order of preference: the connection's own token first, then the runtime principal's
            // token. If neither is set, no token header is sent at all.
            if (!string.IsNullOrEmpty(vgToken))
            {
                // nameof yields the member name, so the header is literally named VGToken.
                client.DefaultRequestHeaders.Add(nameof(IVGApiConstant.VGToken), vgToken);
            }
            else if (_runtime.Principal != null)
            {
                // The null-conditional operator covers a principal without a token. In that case
                // the request goes out without a token header.
                if (!string.IsNullOrEmpty(_runtime.Principal.Token?.Data))
                {
                    client.DefaultRequestHeaders.Add(nameof(IVGApiConstant.VGToken), _runtime.Principal.Token.Data);
                }
            }
            return client;
        }

        private (string, bool) GetVGToken()
        {
            if (!string.IsNullOrEmpty(_vgToken))
            {
                var curentDateTime = DateTime.UtcNow;
                if ((_tokenExpirationTime.Subtract(new TimeSpan(0, 0, 0, ((_expiresIn / 3))))) < curentDateTime)
                {
                    HttpClient client2 = new();

                    string tokenEndPoint = VGIdentityServerClientRepositoryConnection.GetTokenEndPoint(this._url);

                    var request2 = new HttpRequestMessage(HttpMethod.Post, tokenEndPoint);
                    List<KeyValuePair<string, string>> paramsRefreshTokenAndSecret = new()
                {
                    new KeyValuePair<string, string>("client_id", VGIdentityServerCommonFunctions.GetVGConsoleClientId()),
                    new KeyValuePair<string, string>("client_secret", VGIdentityServerCommonFunctions.GetVGConsoleSecret()),
                    new KeyValuePair<string, string>("grant_type", "refresh_token"),
                    new KeyValuePair<string, string>("refresh_token", _refreshToken),
                };
                    var contentRefreshTokenAndSecret = new FormUrlEncodedContent(paramsRefreshTokenAndSecret);
                    request2.Content = contentRefreshTokenAndSecret;

                    HttpResponseMessage response2 = client2.SendAsync(request2).Result;
                    response2.EnsureSuccessStatusCode();

                    dynamic dynRes = JObject.Parse(response2.Content.ReadAsStringAsync().Result);
                    string? res = Convert.ToString(dynRes.access_token);
                    string? resStringRefresh = Convert.ToString(dynRes.refresh_token);
                    string? resStringExpire = Convert.ToString(dynRes.expires_in);
                    int resIntExpire = Convert.ToInt32(resStringExpire);
                    if (string.IsNullOrEmpty(res))
                    {
                        _vgToken = string.Empty;
                        _refreshToken = string.Empty;
                        _expiresIn = 0;
                        _tokenExpirationTime = DateTime.UtcNow;

                        VGRepositoryLostConnectionEventArgs args = new(false, true, null);
                        _runtime.OnRepositoryLostConnection(args);

                        return (_vgToken, true);
                    }

                    _vgToken = res;
                    _refreshToken = resStringRefresh;
                    _expiresIn = resIntExpire;
                    _tokenExpirationTime = DateTime.UtcNow.AddSeconds(_expiresIn);
                }
            }
            return (_vgToken, false);
        }

        /// <summary>
        /// Updates the PowerBuilder custom field
        /// </summary>
        /// <param name="action">The <see cref="VGCraftCustomActionPowerBuilder" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomActionPowerBuilder" />.</returns>
        public VGICraftCustomAction<VGCraftCustomActionPowerBuilder> MakeCustomActionPowerBuilder(VGICraftCustomAction<VGCraftCustomActionPowerBuilder> action)
        {
            // Every call rebuilds this list by reflection. The parameter names it collects become
            // the keys sent to the service.
            var lstArgumentNames = new List<string>();
            // MethodBase.GetCurrentMethod returns this method, and GetParameters lists its
            // parameters in declaration order, giving the single name action. Renaming the
            // parameter changes the key on the wire.
            foreach (var item in MethodBase.GetCurrentMethod()!.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The action object travels in the encrypted body under the key action, sent as a
            // POST. The response is deserialized as the same custom-action type.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionPowerBuilder>, VGICraftCustomAction<VGCraftCustomActionPowerBuilder>>(nameof(MakeCustomActionPowerBuilder), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, action, true, null);
        }

        /// <summary>
        /// Gets the list of App available.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGIApplicationInformation> GetAllApplication(int pageIndex, int pageSize)
        {
            // The names collected here are pageIndex and pageSize, in that order, matching the two
            // values passed below.
            var lstArgumentNames = new List<string>();
            foreach (var item in MethodBase.GetCurrentMethod()!.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET. Convert.ToString turns, for example, page 0 with size 50 into the
            // texts 0 and 50 before PrepareApiUrl adds them to the url.
            return CallFunction<int, int, VGCraftList<VGIApplicationInformation>>(nameof(GetAllApplication), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Authenticates the specified credential.
        /// </summary>
        /// <param name="credential"> The authentication credentials.</param>
        /// <returns> A VGAuthentificationCraftResponse. </returns>
        public VGAuthentificationCraftResponse Authentication(VGAuthenticationRequest credential)
        {
            // Stays null unless the credential can supply its own cancellation source.
            CancellationTokenSource? cancelTokenSource = null;
            // A request without an inner credential is rejected before any network call. The
            // exception names the parameter with the text credential.Credential.
            if (credential.Credential == null)
            {
                throw new ArgumentNullException("credential.Credential");
            }
            else if (credential.Credential is VGICredentialCancellationToken)
            {
                cancelTokenSource = ((VGICredentialCancellationToken)credential.Credential).CancelTokenSource;
            }
            else
            {
                cancelTokenSource = null;
            }
            
            // The only name collected is credential, so the whole request object goes into the
            // body under that key.
            var lstArgumentNames = new List<string>();
            foreach (var item in MethodBase.GetCurrentMethod()!.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The request is sent while _vgToken still holds the previous value, so this call
            // carries the old token or the principal's token.
            var result = CallFunction<VGAuthenticationRequest, VGAuthentificationCraftResponse>(nameof(Authentication), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, credential, true, cancelTokenSource);            

            // On success the returned access token replaces the stored one. If the call throws,
            // this code is not reached and the previous token stays in place.
            if (!string.IsNullOrEmpty(result.AccessToken))
            {
                _vgToken = result.AccessToken;
            }
            else
            {
                // A response without an access token clears the stored token. Later requests then
                // fall back to the runtime principal's token in GetClient.
                _vgToken = string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Checks the database. Compare the version of the database with the supported version.
        /// </summary>
        /// <param name="checkForConsole">if set to <c>true</c> [check for console].</param>
        /// <param name="minimumSchemaVersion">Minimum Required schema version.</param>
        /// <param name="minimumSchemaVersionForConsole">Minimum Required schema version for the console.</param>
        /// <param name="minimumRepositoryVersion">Minimum Required SecurityRepository version.</param>
        /// <returns><see cref="VGRepositoryUpgradeAction" />.</returns>
        public VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion)
        {
            // The four names checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole
            // and minimumRepositoryVersion are collected in declaration order.
            var lstArgumentNames = new List<string>();
            foreach (var item in MethodBase.GetCurrentMethod()!.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The bool and the three Version values are boxed into the body dictionary under those
            // names. The upgrade action chosen by the service is returned.
            return CallFunction<bool, Version, Version, Version, VGRepositoryUpgradeAction>(nameof(CheckRepositoryVersion), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion, true, null);
        }

        /// <summary>
        /// Clears the log
        /// </summary>
        /// <param name="param">The event log to clear</param>
        public void ClearLog(VGCraftFinderParams<VGEventLogCleaner> param)
        {
            // From here on, most operations keep the MethodBase in a local so it can supply both
            // the parameter names and the endpoint name.
            var lstArgumentNames = new List<string>();

            // methodBase.Name is the same text as nameof(ClearLog). The endpoint name therefore
            // follows the method's own name.
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The finder parameters travel in the body under the key param. Nothing comes back,
            // and any failure is wrapped by CommonCallAction and reported to the runtime before it
            // is thrown.
            CallAction<VGCraftFinderParams<VGEventLogCleaner>>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, param, true, null);
        }

        /// <summary>
        /// Creates a new ADFS server.
        /// </summary>
        /// <param name="adfsServer">The Adfs Server information.</param>
        /// <returns><see cref="VGAdfsServerInformation" />.</returns>
        public VGAdfsServerInformation CreateAdfsServer(ADFS.VGAdfsServerInformation adfsServer)
        {
            // The single name adfsServer becomes the body key.
            var lstArgumentNames = new List<string>();

            // Reading the MethodBase once serves both the parameter names and the endpoint name
            // below.
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the server description and returns the deserialized server description that
            // comes back.
            return CallFunction<VGAdfsServerInformation, VGAdfsServerInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, adfsServer, true, null);
        }

        /// <summary>
        /// Creates a new App.
        /// </summary>
        /// <param name="application">The Application.</param>
        /// <returns><see cref="VGIApplicationInformation" />.</returns>
        public VGIApplicationInformation CreateApplication(VGIApplicationInformation application)
        {
            // The name collected is application, matching the parameter of this method.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posted in the encrypted body. The VGIApplicationInformation that is returned is the
            // one deserialized from the response.
            return CallFunction<VGIApplicationInformation, VGIApplicationInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, application, true, null);
        }

        /// <summary>
        /// Creates the application new version.
        /// </summary>
        /// <param name="application">The application.</param>
        /// <param name="version">The version.</param>
        /// <returns><see cref="VGIApplicationInformation" />.</returns>
        public VGIApplicationInformation CreateApplicationNewVersion(VGIApplicationInformation application, Version version)
        {
            // Collects application and version, in that order.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Both values go into the body. The Version object is serialized along with the
            // application under the key version.
            return CallFunction<VGIApplicationInformation, Version, VGIApplicationInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, application, version, true, null);
        }

        /// <summary>
        /// Create an new AuthenticationOption.
        /// </summary>
        /// <param name="authenticationOptionInformation">The AuthenticationOption information.</param>
        /// <returns><see cref="VGAuthenticationOptionInformation" />.</returns>
        public VGAuthenticationOptionInformation CreateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            // The body key is authenticationOptionInformation, taken from the parameter name.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the option and returns the deserialized option that the service sends back.
            return CallFunction<VGAuthenticationOptionInformation, VGAuthenticationOptionInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, authenticationOptionInformation, true, null);
        }

        /// <summary>
        /// Creates a new domain.
        /// </summary>
        /// <param name="domain">The domain information.</param>
        /// <returns><see cref="VGDomainInformation" />.</returns>
        public VGDomainInformation CreateDomain(Domain.VGDomainInformation domain)
        {
            // The parameter is declared as Domain.VGDomainInformation, which is the same type
            // named VGDomainInformation in the call below; its name, domain, becomes the key.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the domain in the body and returns the service's copy after deserialization.
            return CallFunction<VGDomainInformation, VGDomainInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, domain, true, null);
        }

        /// <summary>
        /// Creates a new group.
        /// </summary>
        /// <param name="group">The group information.</param>
        /// <returns>VGGroupInformation.</returns>
        public VGGroupInformation CreateGroup(VGGroupInformation group)
        {
            // The name collected is group.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the group under the key group as an encrypted POST body and returns the
            // deserialized result.
            return CallFunction<VGGroupInformation, VGGroupInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, group, true, null);
        }

        /// <summary>
        /// Creates a group profile attribute.
        /// </summary>
        /// <param name="groupProfileAttributeInformation">The group profile attribute information.</param>
        /// <returns><see cref="VGGroupProfileAttributeInformation" />.</returns>
        public VGGroupProfileAttributeInformation CreateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            // The single body key is groupProfileAttributeInformation.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the attribute and returns the deserialized attribute from the response.
            return CallFunction<VGGroupProfileAttributeInformation, VGGroupProfileAttributeInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, groupProfileAttributeInformation, true, null);
        }

        /// <summary>
        /// Create an new IdentityAppClient.
        /// </summary>
        /// <param name="identityAppClientInformation">The IdentityAppClient information.</param>
        /// <returns><see cref="VGIdentityAppClientInformation" />.</returns>
        public VGIdentityAppClientInformation CreateIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            // The key sent is identityAppClientInformation.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the client description in the body and returns the service's version of it.
            return CallFunction<VGIdentityAppClientInformation, VGIdentityAppClientInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, identityAppClientInformation, true, null);
        }

        /// <summary>
        /// Creates the identity server.
        /// </summary>
        /// <param name="serverInformation">The server information.</param>
        /// <returns><see cref="VGIdentityServerInformation" />.</returns>
        public VGIdentityServerInformation CreateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            // The key sent is serverInformation.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the identity server description and returns what the service sends back,
            // deserialized.
            return CallFunction<VGIdentityServerInformation, VGIdentityServerInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, serverInformation, true, null);
        }

        /// <summary>
        /// Creates a new module.
        /// </summary>
        /// <param name="moduleFile">The module file.</param>
        /// <param name="isCreationMode">if set to <c>true</c> if Module is creation mode.</param>
        /// <returns><see cref="VGModuleInformation" />.</returns>
        public VGModuleInformation CreateModule(byte[] moduleFile, bool isCreationMode)
        {
            // Collects moduleFile and isCreationMode, in that order.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The byte array goes through the same serialize and Base64 pipeline as every other
            // body value. Base64 makes the body about four thirds the size of the serialized
            // payload, so 3,000 bytes become 4,000 characters.
            return CallFunction<byte[], bool, VGModuleInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, moduleFile, isCreationMode, true, null);
        }

        /// <summary>
        /// Creates a new Module Mapped Attribute.
        /// </summary>
        /// <param name="permParam">The PermissionUser.</param>
        /// <returns>VGModuleMappedProfileInformation.</returns>
        public IdentityModule.Profile.VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGCraftFinderParams<ProfileMappedAttributeCreator> permParam)
        {
            // The key sent is permParam.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The finder parameters travel in the body, and the service's mapped-profile result is
            // returned.
            return CallFunction<VGCraftFinderParams<ProfileMappedAttributeCreator>, IdentityModule.Profile.VGModuleMappedProfileInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, permParam, true, null);
        }

        /// <summary>
        /// Create a new Perm.
        /// </summary>
        /// <param name="permParam">The PermissionUser.</param>
        /// <returns>VGIPermissionInformation.</returns>
        public Permission.VGIPermissionInformation CreatePermission(VGCraftFinderParams<VGPermissionCreator> permParam)
        {
            // The key here is also permParam, taken from this method's own parameter.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the permission creator and returns the deserialized permission information.
            return CallFunction<VGCraftFinderParams<VGPermissionCreator>, Permission.VGIPermissionInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, permParam, true, null);
        }

        /// <summary>
        /// Creates a new permission folder.
        /// </summary>
        /// <param name="appId">The application id.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name.</param>
        /// <param name="description">The description.</param>
        /// <returns><see cref="VGFolderInformation" />.</returns>
        public VGFolderInformation CreatePermissionFolder(Guid appId, Guid parent, string name, string description)
        {
            // Collects appId, parent, name and description, which become the four query keys.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string POST. Both Guids are sent as 36-character text, and a null name or
            // description is sent as an empty string.
            return CallFunction<Guid, Guid, string, string, VGFolderInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestUri, appId, parent, name, description, true, null);
        }

        /// <summary>
        /// Create a new PermSet.
        /// </summary>
        /// <param name="permSetParam">The Permission Set.</param>
        /// <returns>VGPermissionSet.</returns>
        public Permission.VGPermissionSet CreatePermissionSet(VGCraftFinderParams<VGPermissionSetCreator> permSetParam)
        {
            // The key sent is permSetParam.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the creator parameters and returns the resulting permission set, deserialized.
            return CallFunction<VGCraftFinderParams<VGPermissionSetCreator>, Permission.VGPermissionSet>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, permSetParam, true, null);
        }

        /// <summary>
        /// Creates a user.
        /// </summary>
        /// <param name="principal">The principal information.</param>
        /// <param name="group">The User group.</param>
        /// <returns><see cref="VGCraftPrincipal" />.</returns>
        public VGCraftPrincipal CreatePrincipal(VGCraftPrincipal principal, VGGroupInformation group)
        {
            // Collects principal and group, which become two body keys.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The user and the group travel together in the encrypted body. The principal that is
            // returned is the one deserialized from the response.
            return CallFunction<VGCraftPrincipal, VGGroupInformation, VGCraftPrincipal>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, principal, group, true, null);
        }

        /// <summary>
        /// Create a new ProfileAttribute.
        /// </summary>
        /// <param name="profileAttribute">The ProfileAttribute.</param>
        /// <returns><see cref="VGProfileAttributeInformation" />.</returns>
        public VGProfileAttributeInformation CreateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            // The key sent is profileAttribute.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the attribute and returns the service's copy.
            return CallFunction<VGProfileAttributeInformation, VGProfileAttributeInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, profileAttribute, true, null);
        }

        /// <summary>
        /// Creates a new role.
        /// </summary>
        /// <param name="role">The role information.</param>
        /// <returns><see cref="VGIRoleInformation" />.</returns>
        public VGIRoleInformation CreateRole(VGIRoleInformation role)
        {
            // The name collected is role.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the role in the body and returns the deserialized role.
            return CallFunction<VGIRoleInformation, VGIRoleInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, role, true, null);
        }

        /// <summary>
        /// Creates a role profile attribute.
        /// </summary>
        /// <param name="roleProfileAttributeInformation">The role profile attribute information.</param>
        /// <returns><see cref="VGRoleProfileAttributeInformation" />.</returns>
        public VGRoleProfileAttributeInformation CreateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            // The key sent is roleProfileAttributeInformation.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the attribute and returns the deserialized result.
            return CallFunction<VGRoleProfileAttributeInformation, VGRoleProfileAttributeInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, roleProfileAttributeInformation, true, null);
        }

        /// <summary>
        /// Create a new WebPortal.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="url">The url.</param>
        /// <returns><see cref="VGWebPortalInformation" />.</returns>
        public VGWebPortalInformation CreateWebPortal(string name, string url)
        {
            // Collects name and url, which are sent as query keys.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Both strings go into the query string; how they are escaped is decided by
            // PrepareApiUrl. The portal description that is returned comes from the response body.
            return CallFunction<string, string, VGWebPortalInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestUri, name, url, true, null);
        }

        /// <summary>
        /// Create a new WebUserInterface.
        /// </summary>
        /// <param name="userInterfaceType">The user interface type.</param>
        /// <returns><see cref="VGWebUserInterfaceInformation" />.</returns>
        public VGWebUserInterfaceInformation CreateWebUserInterface(VGUserInterfaceType userInterfaceType)
        {
            // The key sent is userInterfaceType.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The enum value is boxed into the body dictionary and serialized. The created
            // interface description is returned.
            return CallFunction<VGUserInterfaceType, VGWebUserInterfaceInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, userInterfaceType, true, null);
        }

        /// <summary>
        /// Create a new WorkFlowProcess.
        /// </summary>
        /// <param name="processInfo">The process info.</param>
        /// <returns>VGWorkFlowProcessInformation.</returns>
        public WorkFlow.VGWorkFlowProcessInformation CreateWorkFlowProcess(WorkFlow.VGWorkFlowProcessInformation processInfo)
        {
            // The key sent is processInfo.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the process description and returns the deserialized process.
            return CallFunction<WorkFlow.VGWorkFlowProcessInformation, WorkFlow.VGWorkFlowProcessInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, processInfo, true, null);
        }

        /// <summary>
        /// Deletes the ADFS server.
        /// </summary>
        /// <param name="adfsServer">The ADFS server information.</param>
        public void DeleteAdfsServer(ADFS.VGAdfsServerInformation adfsServer)
        {
            // The body key is adfsServer.
            var lstArgumentNames = new List<string>();

            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sent through the action path, so nothing is returned. A failure arrives as the
            // wrapper that CommonCallAction builds.
            CallAction<ADFS.VGAdfsServerInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, adfsServer, true, null);
        }

        /// <summary>
        /// Deletes the token by user identifier.
        /// </summary>
        /// <param name="userId"> The userId.</param>
        public void DeleteAllTokenByUserId(string userId)
        {
            // The only name collected is userId.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;            

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The user id travels as query text, so a null id becomes an empty value. The call
            // uses the action path and returns nothing.
            CallAction<string>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestUri, userId, true, null);
        }

        /// <summary>
        /// Deletes the App.
        /// </summary>
        /// <param name="appId">The App identifier.</param>
        public void DeleteApplicationById(Guid appId)
        {
            // The key sent is appId.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The Guid is converted to its 36-character text for the query string.
            CallAction<Guid>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestUri, appId, true, null);
        }

        /// <summary>
        /// Delete an AuthenticationOption.
        /// </summary>
        /// <param name="authenticationOptionInformation">The AuthenticationOption information.</param>
        public void DeleteAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            // The body key is authenticationOptionInformation.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The whole option object is sent in the body for the delete; nothing is returned.
            CallAction<VGAuthenticationOptionInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, authenticationOptionInformation, true, null);
        }

        /// <summary>
        /// Deletes the domain.
        /// </summary>
        /// <param name="domain">The domain information.</param>
        public void DeleteDomain(VGDomainInformation domain)
        {
            // The body key is domain.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the domain object in the encrypted body. Success returns nothing, and a
            // failure is reported to the runtime and thrown.
            CallAction<VGDomainInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, domain, true, null);
        }

        /// <summary>
        /// Deletes the group.
        /// </summary>
        /// <param name="group">The group information.</param>
        public void DeleteGroup(VGGroupInformation group)
        {
            // The body key is group.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the group object; no result is read back beyond the error check.
            CallAction<VGGroupInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, group, true, null);
        }

        /// <summary>
        /// Deletes the group profile attribute.
        /// </summary>
        /// <param name="groupProfileAttributeInformation">The group profile attribute information.</param>
        public void DeleteGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            // The body key is groupProfileAttributeInformation.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the attribute for deletion through the action path.
            CallAction<VGGroupProfileAttributeInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, groupProfileAttributeInformation, true, null);
        }

        /// <summary>
        /// Delete an IdentityAppClient.
        /// </summary>
        /// <param name="identityAppClientInformation">The IdentityAppClient information.</param>
        public void DeleteIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            // The body key is identityAppClientInformation.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the client description for deletion; nothing is returned.
            CallAction<VGIdentityAppClientInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, identityAppClientInformation, true, null);
        }

        /// <summary>
        /// Deletes the identity server.
        /// </summary>
        /// <param name="serverInformation">The server information.</param>
        public void DeleteIdentityServer(VGIdentityServerInformation serverInformation)
        {
            // The body key is serverInformation.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the identity server description for deletion.
            CallAction<VGIdentityServerInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, serverInformation, true, null);
        }

        /// <summary>
        /// Deletes the module.
        /// </summary>
        /// <param name="module">The module.</param>
        public void DeleteModule(VGModuleInformation module)
        {
            // The body key is module.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the module information through the action path.
            CallAction<VGModuleInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, module, true, null);
        }

        /// <summary>
        /// Deletes the module profile mapped attribute.
        /// </summary>
        /// <param name="vgMappedProfileAttribute">The vg mapped profile attribute.</param>
        public void DeleteModuleProfileMappedAttribute(IdentityModule.Profile.VGModuleMappedProfileInformation vgMappedProfileAttribute)
        {
            // The body key is vgMappedProfileAttribute.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the mapped attribute in the body; nothing comes back.
            CallAction<IdentityModule.Profile.VGModuleMappedProfileInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, vgMappedProfileAttribute, true, null);
        }

        /// <summary>
        /// Deletes the perm.
        /// </summary>
        /// <param name="perm">The permission User.</param>
        public void DeletePermission(Permission.VGIPermissionInformation perm)
        {
            // The body key is perm.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the permission description for deletion.
            CallAction<Permission.VGIPermissionInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, perm, true, null);
        }

        /// <summary>
        /// Deletes the permission folder.
        /// </summary>
        /// <param name="folder"> The folder that is being deleted.</param>
        public void DeletePermissionFolder(VGFolderInformation folder)
        {
            // The body key is folder.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the folder object; the action path returns no data.
            CallAction<VGFolderInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, folder, true, null);
        }

        /// <summary>
        /// Deletes the perm set.
        /// </summary>
        /// <param name="permSet">The perm set.</param>
        public void DeletePermissionSet(Permission.VGPermissionSet permSet)
        {
            // The body key is permSet.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the permission set for deletion.
            CallAction<Permission.VGPermissionSet>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, permSet, true, null);
        }

        /// <summary>
        /// Deletes the principal.
        /// </summary>
        /// <param name="principal">The principal information.</param>
        public void DeletePrincipal(VGCraftPrincipal principal)
        {
            // The body key is principal.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the principal through the action path. The stored _vgToken is not changed
            // here.
            CallAction<VGCraftPrincipal>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, principal, true, null);
        }

        /// <summary>
        /// Deletes the profile attribute.
        /// </summary>
        /// <param name="profileAttribute">The profile attribute information.</param>
        public void DeleteProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            // The body key is profileAttribute.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the attribute for deletion; nothing is returned.
            CallAction<VGProfileAttributeInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, profileAttribute, true, null);
        }

        /// <summary>
        /// Deletes the repository.
        /// </summary>
        /// <param name="repository">The repository information.</param>
        /// <param name="type">The connection type.</param>
        public void DeleteRepository(VGIRepositoryInformation repository, VGConnectionType type)
        {
            // Collects repository and type, in that order.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Two-argument action: the repository object and the boxed connection-type enum share
            // the body dictionary.
            CallAction<VGIRepositoryInformation, VGConnectionType>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, repository, type, true, null);
        }

        /// <summary>
        /// Deletes the role.
        /// </summary>
        /// <param name="role">The role information.</param>
        public void DeleteRole(VGIRoleInformation role)
        {
            // The body key is role.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the role for deletion through the action path.
            CallAction<VGIRoleInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, role, true, null);
        }

        /// <summary>
        /// Deletes the role profile attribute.
        /// </summary>
        /// <param name="roleProfileAttributeInformation">The role profile attribute information.</param>
        public void DeleteRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            // The body key is roleProfileAttributeInformation.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the attribute; the action path returns no data.
            CallAction<VGRoleProfileAttributeInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, roleProfileAttributeInformation, true, null);
        }

        /// <summary>
        /// Deletes the token.
        /// </summary>
        /// <param name="token"> The token.</param>
        public void DeleteToken(VGToken token)
        {
            // The body key is token.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the token object. This does not clear the token this connection keeps in
            // _vgToken, even if the two hold the same value.
            CallAction<VGToken>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, token, true, null);
        }

        /// <summary>
        /// Deletes the VG token.
        /// </summary>
        /// <param name="tokenData">The token data.</param>
        public void DeleteVGToken(VGTokenData tokenData)
        {
            // The body key is tokenData.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the token data for deletion. The local _vgToken stays as it is.
            CallAction<VGTokenData>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, tokenData, true, null);
        }

        /// <summary>
        /// Deletes the web portal.
        /// </summary>
        /// <param name="webPortal">The web portal.</param>
        public void DeleteWebPortal(VGWebPortalInformation webPortal)
        {
            // The body key is webPortal.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the portal description for deletion.
            CallAction<VGWebPortalInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, webPortal, true, null);
        }

        /// <summary>
        /// Deletes the web user interface.
        /// </summary>
        /// <param name="userInterface">The user interface.</param>
        public void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterface)
        {
            // The body key is userInterface.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the interface description; nothing is returned.
            CallAction<VGWebUserInterfaceInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, userInterface, true, null);
        }

        /// <summary>
        /// Deletes the work flow process.
        /// </summary>
        /// <param name="processInfo">The process information.</param>
        public void DeleteWorkFlowProcess(WorkFlow.VGWorkFlowProcessInformation processInfo)
        {
            // The body key is processInfo.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the process description for deletion through the action path.
            CallAction<WorkFlow.VGWorkFlowProcessInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.DELETE, VGApiParameterBindType.RequestBody, processInfo, true, null);
        }

        /// <summary>
        /// Deploys the action.
        /// </summary>
        /// <param name="deployParams">The "defined action" deploy parameters.</param>
        /// <returns><see cref="VGCraftDeployAction" />.</returns>
        public VGCraftDeployAction DeployAction(VGCraftDeployAction deployParams)
        {
            // The body key is deployParams.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the deploy description and returns the deployed action as deserialized from
            // the response.
            return CallFunction<VGCraftDeployAction, VGCraftDeployAction>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, deployParams, true, null);
        }
        
        /// <summary>
        /// Finds the active directory forested.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<Domain.ActiveDirectory.VGActiveDirectoryDomain> FindActiveDirectoryDomains(VGCraftFinderParams<VGActiveDirectoryDomainFinder> param)
        {
            // The key sent is param.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The finder, filter included, travels in the body. The matching domains come back as
            // a deserialized list.
            return CallFunction<VGCraftFinderParams<VGActiveDirectoryDomainFinder>, VGCraftList<Domain.ActiveDirectory.VGActiveDirectoryDomain>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, param, true, null);            
        }

        /// <summary>
        /// Finds the active directory entries.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<Domain.ActiveDirectory.VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param)
        {
            // The key sent is param here too, taken from this method's parameter.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the entry finder and returns the deserialized list of entities.
            return CallFunction<VGCraftFinderParams<VGActiveDirectoryEntryFinder>, VGCraftList<Domain.ActiveDirectory.VGActiveDirectoryEntity>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, param, true, null);
        }

        /// <summary>
        /// Finds the AuthenticationOption.
        /// </summary>
        /// <param name="authenticationOptionInformationParams">The AuthenticationOption information parameters.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGAuthenticationOptionInformation> FindAllAuthenticationOptions(VGCraftFinderParams<VGAuthenticationOptionFinder> authenticationOptionInformationParams)
        {
            // The key sent is authenticationOptionInformationParams.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the finder and returns the list of options the service found.
            return CallFunction<VGCraftFinderParams<VGAuthenticationOptionFinder>, VGCraftList<VGAuthenticationOptionInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, authenticationOptionInformationParams, true, null);
        }

        /// <summary>
        /// Finds the IdentityAppClient.
        /// </summary>
        /// <param name="identityAppClientParams">The IdentityAppClient parameters.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGIdentityAppClientInformation> FindAllIdentityAppClients(VGCraftFinderParams<VGIdentityAppClientFinder> identityAppClientParams)
        {
            // The key sent is identityAppClientParams.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the finder and returns the deserialized client list.
            return CallFunction<VGCraftFinderParams<VGIdentityAppClientFinder>, VGCraftList<VGIdentityAppClientInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, identityAppClientParams, true, null);
        }

        /// <summary>
        /// Finds all identity sever.
        /// </summary>
        /// <param name="identityServerParams">The identity server params.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGIdentityServerInformation> FindAllIdentitySevers(VGCraftFinderParams<VGIdentityServerFinder> identityServerParams)
        {
            // The key sent is identityServerParams.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the finder; the endpoint name follows the method's spelling,
            // FindAllIdentitySevers.
            return CallFunction<VGCraftFinderParams<VGIdentityServerFinder>, VGCraftList<VGIdentityServerInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, identityServerParams, true, null);
        }

        /// <summary>
        /// Finds the event log.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns>VGLogEntryCollection.</returns>
        public VGCraftList<Logging.VGLogEntry> FindEventLog(VGCraftFinderParams<VGEventLogFinder> param)
        {
            // The key sent is param.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the event-log finder and returns the matching log entries.
            return CallFunction<VGCraftFinderParams<VGEventLogFinder>, VGCraftList<Logging.VGLogEntry>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, param, true, null);
        }

        /// <summary>
        /// Finds the group.
        /// </summary>
        /// <param name="groupParam">The group parameter.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGGroupInformation> FindGroups(VGCraftFinderParams<VGGroupFinder> groupParam)
        {
            // The key sent is groupParam.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the group finder and returns the groups found.
            return CallFunction<VGCraftFinderParams<VGGroupFinder>, VGCraftList<VGGroupInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, groupParam, true, null);
        }

        /// <summary>
        /// Finds the module.
        /// </summary>
        /// <param name="moduleParam">The module parameter.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGModuleInformation> FindModules(VGCraftFinderParams<VGModuleFinder> moduleParam)
        {
            // The key sent is moduleParam.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the module finder and returns the modules found.
            return CallFunction<VGCraftFinderParams<VGModuleFinder>, VGCraftList<VGModuleInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, moduleParam, true, null);
        }

        /// <summary>
        /// Finds all permission set.
        /// </summary>
        /// <param name="permSetParam">The perm set parameter.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<Permission.VGPermissionSet> FindPermissionSet(VGCraftFinderParams<VGPermissionSetFinder> permSetParam)
        {
            // The key sent is permSetParam.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the finder and returns the matching permission sets.
            return CallFunction<VGCraftFinderParams<VGPermissionSetFinder>, VGCraftList<Permission.VGPermissionSet>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, permSetParam, true, null);
        }

        /// <summary>
        /// Finds the roles.
        /// </summary>
        /// <param name="roleParam">The role parameter.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGIRoleInformation> FindRoles(VGCraftFinderParams<VGRoleFinder> roleParam)
        {
            // The key sent is roleParam.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the role finder and returns the roles found.
            return CallFunction<VGCraftFinderParams<VGRoleFinder>, VGCraftList<VGIRoleInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, roleParam, true, null);
        }

        /// <summary>
        /// Finds the user.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGCraftPrincipal> FindUsers(VGCraftFinderParams<VGUserFinder> param)
        {
            // The key sent is param.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the user finder and returns the principals found.
            return CallFunction<VGCraftFinderParams<VGUserFinder>, VGCraftList<VGCraftPrincipal>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, param, true, null);
        }

        /// <summary>
        /// Finds the work flow process.
        /// </summary>
        /// <param name="workFlowProcessParam">The work flow process parameter.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<WorkFlow.VGWorkFlowProcessInformation> FindWorkFlowProcesses(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam)
        {
            // The key sent is workFlowProcessParam.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the process finder and returns the matching processes.
            return CallFunction<VGCraftFinderParams<VGWorkFlowProcessFinder>, VGCraftList<WorkFlow.VGWorkFlowProcessInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, workFlowProcessParam, true, null);
        }         

        /// <summary>
        /// Finds the work flow process instances.
        /// </summary>
        /// <param name="workFlowProcessInstanceParam">The work flow process instance parameter.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<WorkFlow.VGWorkFlowProcessInstanceInformation> FindWorkFlowProcessInstances(VGCraftFinderParams<VGWorkFlowProcessInstanceFinder> workFlowProcessInstanceParam)
        {
            // The key sent is workFlowProcessInstanceParam.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the instance finder and returns the matching process instances.
            return CallFunction<VGCraftFinderParams<VGWorkFlowProcessInstanceFinder>, VGCraftList<WorkFlow.VGWorkFlowProcessInstanceInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, workFlowProcessInstanceParam, true, null);
        }

        /// <summary>
        /// Gets the ADFS server.
        /// </summary>
        /// <param name="id">The ADFS server identifier.</param>
        /// <returns><see cref="VGAdfsServerInformation" />.</returns>
        public VGAdfsServerInformation GetAdfsServer(Guid id)
        {
            // The single query key is id.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET. The Guid is sent as hyphenated text, and the server description is
            // read back from the response.
            return CallFunction<Guid, VGAdfsServerInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, id, true, null);
        }

        /// <summary>
        /// Gets the ADFS server list.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize)
        {
            // Collects pageIndex and pageSize.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The two page numbers travel as query text, for example 2 and 25 for the third page
            // of 25 if pages count from 0.
            return CallFunction<int, int, VGCraftList<VGAdfsServerInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets all database user list.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<Database.VGDBUser> GetAllDBUser(int pageIndex, int pageSize)
        {
            // Collects pageIndex and pageSize.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET returning one page of database users.
            return CallFunction<int, int, VGCraftList<Database.VGDBUser>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets all descendant groups from group.
        /// </summary>
        /// <param name="group">The lead group.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGGroupInformation> GetAllDescendantGroupsFromGroup(VGGroupInformation group)
        {
            // The body key is group.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The group object travels in the body, and the descendant groups come back as a list.
            return CallFunction<VGGroupInformation, VGCraftList<VGGroupInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, group, true, null);
        }

        /// <summary>
        /// Gets the list of domain available.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGDomainInformation> GetAllDomains(int pageIndex, int pageSize)
        {
            // Collects pageIndex and pageSize.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET returning one page of domains.
            return CallFunction<int, int, VGCraftList<VGDomainInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets the list of perm folder.
        /// </summary>
        /// <param name="pageIndex"> The index of the page.</param>
        /// <param name="pageSize"> The page size. </param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGFolderInformation> GetAllFolder(int pageIndex, int pageSize)
        {
            // Collects pageIndex and pageSize.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET returning one page of folders.
            return CallFunction<int, int, VGCraftList<VGFolderInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets all folder by application identifier.
        /// </summary>
        /// <param name="app">App Id.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGFolderInformation> GetAllFolderByAppId(Guid app, int pageIndex, int pageSize)
        {
            // The first key is app, not appId, because that is this parameter's name.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Three query values: the Guid as hyphenated text, then the two page numbers as text.
            return CallFunction<Guid, int, int, VGCraftList<VGFolderInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, app, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets the list of group.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGGroupInformation> GetAllGroup(int pageIndex, int pageSize)
        {
            // Collects pageIndex and pageSize.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET returning one page of groups.
            return CallFunction<int, int, VGCraftList<VGGroupInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets all groups by user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGGroupInformation> GetAllGroupsByUser(Role.VGIPrincipalInformation user)
        {
            // The body key is user.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The principal object goes in the encrypted body; the groups come back as a list.
            return CallFunction<Role.VGIPrincipalInformation, VGCraftList<VGGroupInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, user, true, null);
        }

        /// <summary>
        /// Gets all module infos.
        /// </summary>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGModuleInfo> GetAllModuleInfos()
        {
            // No parameters means no reflection. The no-argument overload sends only the operation
            // name on the query path.
            return CallFunction<VGCraftList<VGModuleInfo>>(nameof(GetAllModuleInfos), VGApiOperationType.GET, VGApiParameterBindType.RequestUri, true, null);
        }

        /// <summary>
        /// Gets all module profile attributes.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<IdentityModule.VGIdentityModuleProfileAttribute> GetAllModuleProfileAttributes(string moduleName)
        {
            // The only query key is moduleName.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The module name goes into the query string, and null becomes empty text.
            return CallFunction<string, VGCraftList<IdentityModule.VGIdentityModuleProfileAttribute>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, moduleName, true, null);
        }

        /// <summary>
        /// Gets all module profile mapped attributes.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<IdentityModule.Profile.VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributes(string moduleName)
        {
            // The only query key is moduleName.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET returning the mapped profile attributes for the module.
            return CallFunction<string, VGCraftList<IdentityModule.Profile.VGModuleMappedProfileInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, moduleName, true, null);
        }

        /// <summary>
        /// Gets all module profile mapped attributes by profile attribute identifier.
        /// </summary>
        /// <param name="profileAttributeID">The profile attribute identifier.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<IdentityModule.Profile.VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
            // The query key is profileAttributeID, with the casing of the parameter name.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The Guid is sent as hyphenated text in the query string.
            return CallFunction<Guid, VGCraftList<IdentityModule.Profile.VGModuleMappedProfileInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, profileAttributeID, true, null);
        }

        /// <summary>
        /// Gets All module version.
        /// </summary>
        /// <param name="isModuleDataNeeded">if original module xml data needed.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGModuleInformation> GetAllModules(bool isModuleDataNeeded)
        {
            // The only query key is isModuleDataNeeded.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The bool is sent as the text True or False.
            return CallFunction<bool, VGCraftList<VGModuleInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, isModuleDataNeeded, true, null);
        }

        /// <summary>
        /// Gets all perm.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns>VGCraftList{VGIPermissionInformation}.</returns>
        public VGCraftList<Permission.VGIPermissionInformation> GetAllPermission(int pageIndex, int pageSize)
        {
            // Collects pageIndex and pageSize.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET returning one page of permissions.
            return CallFunction<int, int, VGCraftList<Permission.VGIPermissionInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets all permission by application.
        /// </summary>
        /// <param name="appId">The application id.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<Permission.VGIPermissionInformation> GetAllPermissionByAppId(Guid appId, int pageIndex, int pageSize)
        {
            // Collects appId, pageIndex and pageSize.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Three query values: the application Guid and the two page numbers.
            return CallFunction<Guid, int, int, VGCraftList<Permission.VGIPermissionInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, appId, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets all perm set.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<Permission.VGPermissionSet> GetAllPermissionSet(int pageIndex, int pageSize)
        {
            // Collects pageIndex and pageSize.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET returning one page of permission sets.
            return CallFunction<int, int, VGCraftList<Permission.VGPermissionSet>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets all profile attributes.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns> A VGCraftList of VGProfileAttributeInformation</returns>
        public VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize)
        {
            // Collects pageIndex and pageSize.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET returning one page of profile attributes.
            return CallFunction<int, int, VGCraftList<VGProfileAttributeInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets all roles.
        /// </summary>
        /// <returns> A VGCraftList of VGIRoleInformation</returns>
        public VGCraftList<VGIRoleInformation> GetAllRole()
        {
            // The no-argument overload sends just the operation name; no paging values are passed.
            return CallFunction<VGCraftList<VGIRoleInformation>>(nameof(GetAllRole), VGApiOperationType.GET, VGApiParameterBindType.RequestUri, true, null);
        }

        /// <summary>
        /// Gets all roles by Application.
        /// </summary>
        /// <param name="appId"> The application id.</param>
        /// <returns> A VGCraftList of VGIRoleInformation</returns>
        public VGCraftList<VGIRoleInformation> GetAllRoleByApplication(Guid appId)
        {
            // The only query key is appId.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET with the application Guid as text.
            return CallFunction<Guid, VGCraftList<VGIRoleInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, appId, true, null);
        }

        /// <summary>
        /// Gets all vg tokens.
        /// </summary>
        /// <param name="customAction">The custom action.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGTokenData> GetAllVGTokens(VGICraftCustomAction<VGCraftCustomTokenGet> customAction)
        {
            // The body key is customAction.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The custom action travels in the body, and the token data comes back as a list.
            return CallFunction<VGICraftCustomAction<VGCraftCustomTokenGet>, VGCraftList<VGTokenData>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestBody, customAction, true, null);
        }

        /// <summary>
        /// Gets the list of web portal.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize)
        {
            // Collects pageIndex and pageSize.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET returning one page of web portals.
            return CallFunction<int, int, VGCraftList<VGWebPortalInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets the list of webUserInterface.
        /// </summary>
        /// <param name="pageIndex"> The index of the page.</param>
        /// <param name="pageSize"> The page size.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(int pageIndex, int pageSize)
        {
            // Collects pageIndex and pageSize.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET returning one page of web user interfaces.
            return CallFunction<int, int, VGCraftList<VGWebUserInterfaceInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets the App information.
        /// </summary>
        /// <param name="appid">The App identifier.</param>
        /// <param name="useUnsecure">if set to <c>true</c> [use insecure].</param>
        /// <returns><see cref="VGIApplicationInformation" />.</returns>
        public VGIApplicationInformation GetApplication(Guid appid, bool useUnsecure)
        {
            // The query keys are appid, in lower case as the parameter is spelled, and
            // useUnsecure.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The Guid is sent as hyphenated text and the bool as True or False.
            return CallFunction<Guid, bool, VGIApplicationInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, appid, useUnsecure, true, null);
        }

        /// <summary>
        /// Gets the authorization.
        /// </summary>
        /// <param name="authorizationRequest">The authorization request.</param>
        /// <returns><see cref="VGCraftAuthorizationTransfer" />.</returns>
        public VGCraftAuthorizationTransfer GetAuthorization(VGCraftAuthorizationRequest authorizationRequest)
        {
            // The body key is authorizationRequest.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The request is sent with whatever token is stored when the call starts.
            var result = CallFunction<VGCraftAuthorizationRequest, VGCraftAuthorizationTransfer>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestBody, authorizationRequest, true, null);

            // The token is replaced only when the result carries a principal with a token object.
            // Otherwise the stored token stays as it was.
            if (result.Principal != null && result.Principal.Token != null)
            {
                // If Data is null or empty, GetClient later treats the stored token as missing and
                // falls back to the runtime principal's token.
                _vgToken = result.Principal.Token.Data;
            }

            return result;
        }

        /// <summary>
        /// Gets the connection link.
        /// </summary>
        /// <returns><see cref="VGICraftConnectionLink" />.</returns>
        public VGICraftConnectionLink? GetConnectionLink()
        {
            // No arguments: query path with only the operation name. The nullable return type
            // allows the service to answer with no link.
            return CallFunction<VGICraftConnectionLink>(nameof(GetConnectionLink), VGApiOperationType.GET, VGApiParameterBindType.RequestUri, true, null);
        }

        /// <summary>
        /// Gets the current forest.
        /// </summary>
        /// <returns><see cref="VGActiveDirectoryForest" />.</returns>
        public Domain.ActiveDirectory.VGActiveDirectoryForest GetCurrentForest()
        {            
            // No arguments: query path with only the operation name.
            return CallFunction<Domain.ActiveDirectory.VGActiveDirectoryForest>(nameof(GetCurrentForest), VGApiOperationType.GET, VGApiParameterBindType.RequestUri, true, null);
        }

        /// <summary>
        /// Gets all descendant groups from group.
        /// </summary>
        /// <param name="group">The lead group.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGGroupInformation> GetDescendantGroupsFromGroup(VGGroupInformation group)
        {
            // The body key is group.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The group object travels in the body, and the descendants come back as a list.
            return CallFunction<VGGroupInformation, VGCraftList<VGGroupInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestBody, group, true, null);
        }

        /// <summary>
        /// Gets the domain.
        /// </summary>
        /// <param name="domainId">The domain identifier.</param>
        /// <returns><see cref="VGDomainInformation" />.</returns>
        public VGDomainInformation GetDomain(Guid domainId)
        {
            // The only query key is domainId.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET with the domain Guid as text.
            return CallFunction<Guid, VGDomainInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, domainId, true, null);
        }

        /// <summary>
        /// Gets the group.
        /// </summary>
        /// <param name="groupId">The group identifier.</param>
        /// <returns>VGGroupInformation.</returns>
        public VGGroupInformation GetGroup(Guid groupId)
        {
            // The only query key is groupId.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET with the group Guid as text.
            return CallFunction<Guid, VGGroupInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, groupId, true, null);
        }

        /// <summary>
        /// Gets the groups of a user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>A VGCraftList of VGGroupInformation.</returns>
        public VGCraftList<VGGroupInformation> GetGroupsByUser(Role.VGIPrincipalInformation user)
        {
            // The body key is user.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The principal object travels in the encrypted body, and the list of groups is
            // deserialized from the reply.
            return CallFunction<Role.VGIPrincipalInformation, VGCraftList<VGGroupInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestBody, user, true, null);
        }

        /// <summary>
        /// Gets the IdentityAppClient.
        /// </summary>
        /// <param name="id">The IdentityAppClient identifier.</param>
        /// <returns><see cref="VGIdentityAppClientInformation" />.</returns>
        public VGIdentityAppClientInformation GetIdentityAppClient(Guid id)
        {
            // The only query key is id.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET with the client Guid as text.
            return CallFunction<Guid, VGIdentityAppClientInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, id, true, null);
        }

        /// <summary>
        /// Gets the monitoring graph data.
        /// </summary>
        /// <param name="customAction">The custom action.</param>
        /// <returns><see cref="VGICraftCustomAction{p0}" />.</returns>
        public VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> GetMonitoringGraphData(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> customAction)
        {
            // The body key is customAction.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The action object goes out in the body, and a filled-in action of the same type
            // comes back.
            return CallFunction<VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>, VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestBody, customAction, true, null);
        }

        /// <summary>
        /// Gets the now.
        /// </summary>
        /// <returns>DateTime.</returns>
        public DateTime GetNow()
        {
            // Returns the service's DateTime, deserialized from the reply; it takes no arguments.
            return CallFunction<DateTime>(nameof(GetNow), VGApiOperationType.GET, VGApiParameterBindType.RequestUri, true, null);
        }

        /// <summary>
        /// Gets the Number of unique user in VG.
        /// </summary>        
        public int GetNumberOfUser()
        {
            // No arguments: the count is deserialized from the response as an int.
            return CallFunction<int>(nameof(GetNumberOfUser), VGApiOperationType.GET, VGApiParameterBindType.RequestUri, true, null);
        }

        /// <summary>
        /// Gets the perm by identifier.
        /// </summary>
        /// <param name="id">Perm id.</param>
        /// <returns><see cref="Permission.VGIPermissionInformation" />.</returns>
        public Permission.VGIPermissionInformation? GetPermissionById(Guid id)
        {
            // The only query key is id.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET; the nullable return type allows the permission to be absent.
            return CallFunction<Guid, Permission.VGIPermissionInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, id, true, null);
        }

        /// <summary>
        /// Gets the permission folder.
        /// </summary>
        /// <param name="folderId">The folder id.</param>
        /// <returns><see cref="VGFolderInformation" />.</returns>
        public VGFolderInformation? GetPermissionFolder(Guid folderId)
        {
            // The only query key is folderId.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET with the folder Guid as text.
            return CallFunction<Guid, VGFolderInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, folderId, true, null);
        }

        /// <summary>
        /// Gets the PermSet by identifier id.
        /// </summary>
        /// <param name="permId">The perm id.</param>
        /// <returns><see cref="Permission.VGPermissionSet" />.</returns>
        public Permission.VGPermissionSet? GetPermissionSetById(Guid permId)
        {
            // The only query key is permId.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET with the set Guid as text.
            return CallFunction<Guid, Permission.VGPermissionSet>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, permId, true, null);
        }

        /// <summary>
        /// Gets a user.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="withCredential">if set to <c>true</c> download users credential information.</param>
        /// <returns><see cref="VGCraftPrincipal" />.</returns>
        public VGCraftPrincipal? GetPrincipal(string userId, bool withCredential)
        {
            // Collects userId and withCredential.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The id is sent as query text and the flag as True or False.
            return CallFunction<string, bool, VGCraftPrincipal>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, userId, withCredential, true, null);
        }

        /// <summary>
        /// Gets the principal count.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <returns><see cref="int" />.</returns>
        public int GetPrincipalCount(string moduleName)
        {
            // The only query key is moduleName.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The module name is sent as query text, and the count comes back deserialized as an
            // int.
            return CallFunction<string, int>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, moduleName, true, null);
        }

        /// <summary>
        /// Gets the profile attribute by id.
        /// </summary>
        /// <param name="profileAttributeId">ProfileAttribute identifier.</param>
        /// <returns> The information of a specific profile attribute.</returns>
        public VGProfileAttributeInformation? GetProfileAttributeById(Guid profileAttributeId)
        {
            // The only query key is profileAttributeId.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET with the attribute Guid as text.
            return CallFunction<Guid, VGProfileAttributeInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, profileAttributeId, true, null);
        }

        /// <summary>
        /// Gets the profile attribute by name.
        /// </summary>
        /// <param name="profileAttributeName"> Profile attribute name.</param>
        /// <returns> The information of a specific profile attribute.</returns>
        public VGProfileAttributeInformation? GetProfileAttributeByName(string profileAttributeName)
        {
            // The only query key is profileAttributeName.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;
            
            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The name is sent as query text, and null becomes an empty value.
            return CallFunction<string, VGProfileAttributeInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, profileAttributeName, true, null);
        }

        /// <summary>
        /// Gets the profile attribute definition.
        /// </summary>
        /// <param name="datatypeEnum">The datatype enum.</param>
        /// <returns>VGIProfileAttributeDefinition.</returns>
        public CommonProfileAttribute.VGIProfileAttributeDefinition GetProfileAttributeDefinition(CommonProfileAttribute.VGCommonProfileDataType datatypeEnum)
        {
            // The body key is datatypeEnum.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The enum value is boxed into the body dictionary. The definition is deserialized
            // from the reply.
            return CallFunction<CommonProfileAttribute.VGCommonProfileDataType, CommonProfileAttribute.VGIProfileAttributeDefinition>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestBody, datatypeEnum, true, null);
        }

        /// <summary>
        /// Gets the profile values.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns><see cref="UserProfile.VGProfileValueCollection" /> object.</returns>
        public UserProfile.VGProfileValueCollection GetProfileValues(VGCraftParams param)
        {
            // The body key is param.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The parameter object goes in the body, and the profile value collection is
            // deserialized from the reply.
            return CallFunction<VGCraftParams, UserProfile.VGProfileValueCollection>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestBody, param, true, null);
        }

        /// <summary>
        /// Gets the recent domains.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            // Collects pageIndex and pageSize.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET returning one page of recent domains.
            return CallFunction<int, int, VGCraftList<VGDomainInformation>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, pageIndex, pageSize, true, null);
        }

        /// <summary>
        /// Gets the repository.
        /// </summary>
        /// <returns><see cref="VGIRepositoryInformation" />.</returns>
        public VGIRepositoryInformation GetRepository()
        {
            // No arguments: the query path carries only the operation name.
            return CallFunction<VGIRepositoryInformation>(nameof(GetRepository), VGApiOperationType.GET, VGApiParameterBindType.RequestUri, true, null);
        }

        /// <summary>
        /// Gets the repository store information.
        /// </summary>
        /// <returns><see cref="VGRepositoryStoreInformation" />.</returns>
        public VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            // No arguments: the query path carries only the operation name.
            return CallFunction<VGRepositoryStoreInformation>(nameof(GetRepositoryStoreInformation), VGApiOperationType.GET, VGApiParameterBindType.RequestUri, true, null);
        }

        /// <summary>
        /// Gets the role.
        /// </summary>
        /// <param name="roleId">The role identifier.</param>
        /// <returns><see cref="VGIRoleInformation" />.</returns>
        public VGIRoleInformation GetRole(Guid roleId)
        {
            // The only query key is roleId.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET with the role Guid as text.
            return CallFunction<Guid, VGIRoleInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, roleId, true, null);
        }

        /// <summary>
        /// Gets the root groups.
        /// </summary>
        /// <returns>VGCraftList{VGGroupInformation}.</returns>
        public VGCraftList<VGGroupInformation> GetRootGroups()
        {
            // No arguments: the root groups come back as a list.
            return CallFunction<VGCraftList<VGGroupInformation>>(nameof(GetRootGroups), VGApiOperationType.GET, VGApiParameterBindType.RequestUri, true, null);
        }

        /// <summary>
        /// Gets the current repository version.
        /// </summary>
        /// <returns>System.Version.</returns>
        public Version GetSchemaVersion()
        {
            // No arguments: the service's version is deserialized as a System.Version.
            return CallFunction<Version>(nameof(GetSchemaVersion), VGApiOperationType.GET, VGApiParameterBindType.RequestUri, true, null);
        }

        /// <summary>
        /// Sends the storage entity in the body under the key entity and returns the
        /// VGTableStatistic that the service answers with.
        /// </summary>
        public VGTableStatistic GetStatistic(VGEntityStorage entity)
        {
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The entity value is serialized into the body dictionary like any other body
            // argument.
            return CallFunction<VGEntityStorage, VGTableStatistic>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestBody, entity, true, null);
        }

        /// <summary>
        /// Gets the vg user identifier by token.
        /// </summary>
        /// <param name="token"> The token.</param>
        public string GetUserIdByToken(VGToken token)
        {
            // The body key is token.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The token object goes in the body, and the user id comes back as a deserialized
            // string.
            return CallFunction<VGToken, string>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestBody, token, true, null);
        }

        /// <summary>
        /// Gets the vg token count.
        /// </summary>
        /// <param name="customAction">The custom action.</param>
        /// <returns><see cref="VGICraftCustomAction{p0}" />.</returns>
        public VGICraftCustomAction<VGCraftCustomTokenCount> GetVGTokenCount(VGICraftCustomAction<VGCraftCustomTokenCount> customAction)
        {
            // The body key is customAction.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The count request goes in the body, and a filled-in action of the same type comes
            // back.
            return CallFunction<VGICraftCustomAction<VGCraftCustomTokenCount>, VGICraftCustomAction<VGCraftCustomTokenCount>>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestBody, customAction, true, null);
        }

        /// <summary>
        /// Gets the vg token details.
        /// </summary>
        /// <param name="tokenData">The token data.</param>
        /// <returns><see cref="VGTokenDataDetails" />.</returns>
        public VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            // The body key is tokenData.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The token data goes in the body, and the detail object is deserialized from the
            // reply.
            return CallFunction<VGTokenData, VGTokenDataDetails>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestBody, tokenData, true, null);
        }

        /// <summary>
        /// Gets the web portal.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>VGWebPortalInformation.</returns>
        public VGWebPortalInformation GetWebPortal(Guid id)
        {
            // The only query key is id.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET with the portal Guid as text.
            return CallFunction<Guid, VGWebPortalInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, id, true, null);
        }

        /// <summary>
        /// Gets the web user interface by identifier.
        /// </summary>
        /// <param name="id">The web user interface id.</param>
        /// <returns> VGWebUserInterfaceInformation.</returns>
        public VGWebUserInterfaceInformation GetWebUserInterfaceById(Guid id)
        {
            // The only query key is id.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Query-string GET with the interface Guid as text.
            return CallFunction<Guid, VGWebUserInterfaceInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, id, true, null);
        }

        /// <summary>
        /// Gets the URL.
        /// </summary>
        /// <param name="str">The string.</param>
        /// <param name="authorityUrl">The authority URL.</param>
        /// <returns>System.String.</returns>
        internal static string GetUrl(string str, string authorityUrl)
        {
            // Plain concatenation with no separator added: an authority ending in a slash followed
            // by a path gives the joined path. Any slash between the two parts must come from the
            // caller.
            string result = $"{authorityUrl}{str}";
            return result;
        }

        /// <summary>
        /// Apply a custom initialization on the server in Master mode
        /// </summary>
        /// <param name="action">The <see cref="VGCraftCustomInitialize" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomInitialize" />.</returns>
        public VGICraftCustomAction<VGCraftCustomInitialize> Initialize(VGICraftCustomAction<VGCraftCustomInitialize> action)
        {
            // The body key is action.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // This call passes false for encryptionRequired, so Serialize and Deserialize receive
            // false for both the request and the response. The other operations in this class pass
            // true.
            return CallFunction<VGICraftCustomAction<VGCraftCustomInitialize>, VGICraftCustomAction<VGCraftCustomInitialize>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, action, false, null);
        }

        /// <summary>
        /// Determines whether this instance is online.
        /// </summary>
        /// <returns>System.Boolean.</returns>
        public bool IsOnline()
        {
            // An unreachable or failing service surfaces as an exception from CommonCallFunction,
            // not as a false result.
            return CallFunction<bool>(nameof(IsOnline), VGApiOperationType.GET, VGApiParameterBindType.RequestUri, true, null);
        }

        /// <summary>
        /// Makes the caching system action.
        /// </summary>
        /// <param name="customAction">The custom action.</param>
        /// <returns><see cref="VGICraftCustomAction{p0}" />.</returns>
        public VGICraftCustomAction<VGCraftCustomCachingSystemStatus> MakeCachingSystemAction(VGICraftCustomAction<VGCraftCustomCachingSystemStatus> customAction)
        {
            // The body key is customAction.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the caching action and returns the updated action from the reply.
            return CallFunction<VGICraftCustomAction<VGCraftCustomCachingSystemStatus>, VGICraftCustomAction<VGCraftCustomCachingSystemStatus>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, customAction, true, null);
        }

        /// <summary>
        /// Updates the Schema custom field
        /// </summary>
        /// <param name="action">The <see cref="VGCraftCustomActionType" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomActionType" />.</returns>
        public VGICraftCustomAction<VGCraftCustomActionType> MakeCustomAction(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // The body key is action.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;
            
            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the custom action and returns the deserialized action.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionType>, VGICraftCustomAction<VGCraftCustomActionType>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, action, true, null);
        }

        /// <summary>
        /// Updates the Auditing custom field
        /// </summary>
        /// <param name="action">The <see cref="VGCraftCustomActionAuditing" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomActionAuditing" />.</returns>
        public VGICraftCustomAction<VGCraftCustomActionAuditing> MakeCustomActionAuditing(VGICraftCustomAction<VGCraftCustomActionAuditing> action)
        {
            // The body key is action.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the auditing action and returns it as deserialized from the reply.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionAuditing>, VGICraftCustomAction<VGCraftCustomActionAuditing>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, action, true, null);
        }

        /// <summary>
        /// Updates the EventLog custom field
        /// </summary>
        /// <param name="customAction">The <see cref="VGCraftCustomEventLog" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomEventLog" />.</returns>
        public VGICraftCustomAction<VGCraftCustomEventLog> MakeCustomActionEventLog(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            // The body key is customAction.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the event-log action and returns the deserialized action.
            return CallFunction<VGICraftCustomAction<VGCraftCustomEventLog>, VGICraftCustomAction<VGCraftCustomEventLog>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, customAction, true, null);
        }

        /// <summary>
        /// Updates the Group custom field
        /// </summary>
        /// <param name="customAction">The <see cref="VGCraftCustomActionGroup" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomActionGroup" />.</returns>
        public VGICraftCustomAction<VGCraftCustomActionGroup> MakeCustomActionGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
        {
            // The body key is customAction.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the group action and returns the deserialized action.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionGroup>, VGICraftCustomAction<VGCraftCustomActionGroup>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, customAction, true, null);
        }

        /// <summary>
        /// Updates the GroupProfileAttribute custom field.
        /// </summary>
        /// <param name="customAction">The <see cref="VGCraftCustomGroupProfileAttribute" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomGroupProfileAttribute" />.</returns>
        public VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> MakeCustomActionGroupProfileAttribute(VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> customAction)
        {
            // The body key is customAction.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the group profile attribute action and returns the deserialized action.
            return CallFunction<VGICraftCustomAction<VGCraftCustomGroupProfileAttribute>, VGICraftCustomAction<VGCraftCustomGroupProfileAttribute>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, customAction, true, null);
        }

        /// <summary>
        /// Updates the PermissionSet custom field.
        /// </summary>
        /// <param name="customAction">The <see cref="VGCraftCustomActionPermissionSet" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomActionPermissionSet" />.</returns>
        public VGICraftCustomAction<VGCraftCustomActionPermissionSet> MakeCustomActionPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            // The body key is customAction.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the permission set action and returns the deserialized action.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionPermissionSet>, VGICraftCustomAction<VGCraftCustomActionPermissionSet>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, customAction, true, null);
        }

        /// <summary>
        /// Updates the ProfileAttribute custom field.
        /// </summary>
        /// <param name="customAction">The <see cref="VGCraftCustomProfileAttribute" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomProfileAttribute" />.</returns>
        public VGICraftCustomAction<VGCraftCustomProfileAttribute> MakeCustomActionProfileAttribute(VGICraftCustomAction<VGCraftCustomProfileAttribute> customAction)
        {
            // The body key is customAction.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the profile attribute action and returns the deserialized action.
            return CallFunction<VGICraftCustomAction<VGCraftCustomProfileAttribute>, VGICraftCustomAction<VGCraftCustomProfileAttribute>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, customAction, true, null);
        }

        /// <summary>
        /// Updates the Role custom field
        /// </summary>
        /// <param name="customAction">The <see cref="VGCraftCustomActionRole" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomActionRole" />.</returns>
        public VGICraftCustomAction<VGCraftCustomActionRole> MakeCustomActionRole(VGICraftCustomAction<VGCraftCustomActionRole> customAction)
        {
            // The body key is customAction.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the role action and returns the deserialized action.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionRole>, VGICraftCustomAction<VGCraftCustomActionRole>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, customAction, true, null);
        }

        /// <summary>
        /// Updates the RoleProfileAttribute custom field.
        /// </summary>
        /// <param name="customAction">The <see cref="VGCraftCustomRoleProfileAttribute" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomRoleProfileAttribute" />.</returns>
        public VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> MakeCustomActionRoleProfileAttribute(VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> customAction)
        {
            // The body key is customAction.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the role profile attribute action and returns the deserialized action.
            return CallFunction<VGICraftCustomAction<VGCraftCustomRoleProfileAttribute>, VGICraftCustomAction<VGCraftCustomRoleProfileAttribute>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, customAction, true, null);
        }

        /// <summary>
        /// Updates the Token custom field.
        /// </summary>
        /// <param name="customAction">The <see cref="VGCraftCustomTokenType" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomTokenType" />.</returns>
        public VGICraftCustomAction<VGCraftCustomTokenType> MakeCustomActionToken(VGICraftCustomAction<VGCraftCustomTokenType> customAction)
        {
            // The body key is customAction.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the token action. The stored _vgToken is left unchanged whatever the result
            // holds.
            return CallFunction<VGICraftCustomAction<VGCraftCustomTokenType>, VGICraftCustomAction<VGCraftCustomTokenType>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, customAction, true, null);
        }

        /// <summary>
        /// Updates the User custom field
        /// </summary>
        /// <param name="customActionUser">The <see cref="VGCraftCustomActionUser" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomActionUser" />.</returns>
        public VGICraftCustomAction<VGCraftCustomActionUser> MakeCustomActionUser(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            // The body key is customActionUser.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the user action and returns the deserialized action.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionUser>, VGICraftCustomAction<VGCraftCustomActionUser>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, customActionUser, true, null);
        }

        /// <summary>
        /// Updates the WorkFlow custom field
        /// </summary>
        /// <param name="action">The <see cref="VGCraftCustomActionWorkFlow" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomActionWorkFlow" />.</returns>
        public VGICraftCustomAction<VGCraftCustomActionWorkFlow> MakeCustomActionWorkFlow(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            // The body key is action.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the workflow action and returns the deserialized action.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionWorkFlow>, VGICraftCustomAction<VGCraftCustomActionWorkFlow>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, action, true, null);
        }

        /// <summary>
        /// Applies a custom module action.
        /// </summary>
        /// <param name="action">The <see cref="VGModuleAction" /> custom action.</param>
        /// <returns><see cref="VGModuleAction" />.</returns>
        public VGModuleAction MakeCustomModuleAction(VGModuleAction action)
        {
            // The body key is action.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the module action and returns the deserialized module action.
            return CallFunction<VGModuleAction, VGModuleAction>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, action, true, null);
        }

        /// <summary>
        /// Makes a custom statistics action.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns><see cref="VGICraftCustomAction{p0}" />.</returns>
        public VGICraftCustomAction<VGCraftCustomActionStatistics> MakeCustomStatisticsAction(VGICraftCustomAction<VGCraftCustomActionStatistics> action)
        {
            // The body key is action.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the statistics action and returns the deserialized action.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionStatistics>, VGICraftCustomAction<VGCraftCustomActionStatistics>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, action, true, null);
        }

        /// <summary>
        /// Migrates the repository.
        /// </summary>
        public void MigrateRepository()
        {            
            // Uses the no-argument action overload, so a serialized empty dictionary is posted and
            // nothing is returned.
            CallAction(nameof(MigrateRepository), VGApiOperationType.POST, VGApiParameterBindType.RequestBody, true, null);
        }
        
        /// <summary>
        /// Refreshes the group.
        /// </summary>
        /// <param name="group">The group information.</param>
        /// <returns><seealso cref="VGGroupInformation" />.</returns>
        public VGGroupInformation RefreshGroup(VGGroupInformation group)
        {
            // The body key is group.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the group and returns the refreshed group deserialized from the reply.
            return CallFunction<VGGroupInformation, VGGroupInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, group, true, null);
        }

        public void ResetSecurity()
        {
        }

        /// <summary>
        /// Runs a WorkFlow process instance to the next stage.
        /// </summary>
        /// <param name="workFlowProcessParam">The work flow process parameter.</param>
        public void RunWorkFlowProcessSequence(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam)
        {
            var lstArgumentNames = new List<string>();

            // GetCurrentMethod is called inside the foreach header. The names still come from this
            // method, and the endpoint name comes from nameof instead of the MethodBase.
            foreach (var item in MethodBase.GetCurrentMethod()!.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The process finder is sent in the body under workFlowProcessParam; nothing is
            // returned.
            CallAction<VGCraftFinderParams<VGWorkFlowProcessFinder>>((nameof(RunWorkFlowProcessSequence)), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, workFlowProcessParam, true, null);
        }

        /// <summary>
        /// Updates the ADFS server.
        /// </summary>
        /// <param name="adfsServer">The ADFS server information.</param>
        /// <returns><see cref="VGAdfsServerInformation" /> or null.</returns>
        public VGAdfsServerInformation UpdateAdfsServer(ADFS.VGAdfsServerInformation adfsServer)
        {
            // The body key is adfsServer.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated server and returns the deserialized server from the reply.
            return CallFunction<VGAdfsServerInformation, VGAdfsServerInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, adfsServer, true, null);
        }

        /// <summary>
        /// Updates the App.
        /// </summary>
        /// <param name="app">The App.</param>
        /// <returns><see cref="VGIApplicationInformation" /> object.</returns>
        public VGIApplicationInformation UpdateApplication(VGIApplicationInformation app)
        {
            // The body key is app.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated application and returns the deserialized application.
            return CallFunction<VGIApplicationInformation, VGIApplicationInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, app, true, null);
        }

        /// <summary>
        /// Update an AuthenticationOption.
        /// </summary>
        /// <param name="authenticationOptionInformation">The AuthenticationOption information.</param>
        /// <returns><see cref="VGAuthenticationOptionInformation" />.</returns>
        public VGAuthenticationOptionInformation UpdateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            // The body key is authenticationOptionInformation.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated option and returns the deserialized option.
            return CallFunction<VGAuthenticationOptionInformation, VGAuthenticationOptionInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, authenticationOptionInformation, true, null);
        }

        /// <summary>
        /// Updates the authorization.
        /// </summary>
        /// <param name="update">The update.</param>
        /// <returns><see cref="VGCraftAuthorizationTransfer" />.</returns>
        public VGCraftAuthorizationTransfer UpdateAuthorization(VGCraftAuthorizationUpdate update)
        {
            // The body key is update.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The update is sent with the token stored before the call.
            var result = CallFunction<VGCraftAuthorizationUpdate, VGCraftAuthorizationTransfer>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, update, true, null);

            // As in GetAuthorization, the stored token is replaced only when the result carries a
            // principal with a token object. The next request then uses the new value.
            if (result.Principal != null && result.Principal.Token != null)
            {
                _vgToken = result.Principal.Token.Data;
            }

            return result;
        }        

        /// <summary>
        /// Updates the domain.
        /// </summary>
        /// <param name="domain">The domain information.</param>
        /// <returns><see cref="VGDomainInformation" />.</returns>
        public VGDomainInformation UpdateDomain(VGDomainInformation domain)
        {
            // The body key is domain.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated domain and returns the deserialized domain.
            return CallFunction<VGDomainInformation, VGDomainInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, domain, true, null);
        }

        /// <summary>
        /// Updates the group.
        /// </summary>
        /// <param name="group">The group information.</param>
        /// <returns><see cref="VGGroupInformation" />.</returns>
        public VGGroupInformation UpdateGroup(VGGroupInformation group)
        {
            // The body key is group.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated group and returns the deserialized group.
            return CallFunction<VGGroupInformation, VGGroupInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, group, true, null);
        }

        /// <summary>
        /// Updates the group profile attribute.
        /// </summary>
        /// <param name="groupProfileAttributeInformation">The group profile attribute information.</param>
        /// <returns>VGGroupProfileAttributeInformation or null.</returns>
        public VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            // The body key is groupProfileAttributeInformation.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated attribute and returns the deserialized attribute.
            return CallFunction<VGGroupProfileAttributeInformation, VGGroupProfileAttributeInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, groupProfileAttributeInformation, true, null);         
        }

        /// <summary>
        /// Update an new IdentityAppClient.
        /// </summary>
        /// <param name="identityAppClientInformation">The IdentityAppClient information.</param>
        /// <returns><see cref="VGIdentityAppClientInformation" />.</returns>
        public VGIdentityAppClientInformation UpdateIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            // The body key is identityAppClientInformation.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated client and returns the deserialized client.
            return CallFunction<VGIdentityAppClientInformation, VGIdentityAppClientInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, identityAppClientInformation, true, null);
        }

        /// <summary>
        /// Updates the identity server.
        /// </summary>
        /// <param name="serverInformation">The server information.</param>
        /// <returns><see cref="VGIdentityServerInformation" />.</returns>
        public VGIdentityServerInformation UpdateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            // The body key is serverInformation.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated server and returns the deserialized server.
            return CallFunction<VGIdentityServerInformation, VGIdentityServerInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, serverInformation, true, null);
        }

        /// <summary>
        /// Updates the module.
        /// </summary>
        /// <param name="updateModuleParam">The updateModuleParam.</param>
        /// <returns><see cref="VGModuleInformation" />.</returns>
        public VGModuleInformation UpdateModule(VGICraftCustomAction<VGModuleUpdate> updateModuleParam)
        {
            // The body key is updateModuleParam.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The update action goes in the body, and the result comes back as module information
            // rather than as the action type.
            return CallFunction<VGICraftCustomAction<VGModuleUpdate>, VGModuleInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, updateModuleParam, true, null);            
        }

        /// <summary>
        /// Updates the password policy.
        /// </summary>
        /// <param name="passwordPolicy">The password policy information.</param>
        /// <returns><see cref="VGIRepositoryInformation" />.</returns>
        public VGIRepositoryInformation UpdatePasswordPolicy(VGPasswordPolicyData passwordPolicy)
        {
            // The body key is passwordPolicy.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the policy, and the whole repository information is returned in reply.
            return CallFunction<VGPasswordPolicyData, VGIRepositoryInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, passwordPolicy, true, null);            
        }

        /// <summary>
        /// Updates the permission.
        /// </summary>
        /// <param name="perm">The permission User.</param>
        /// <returns>VGIPermissionInformation or null.</returns>
        public Permission.VGIPermissionInformation UpdatePermission(Permission.VGIPermissionInformation perm)
        {
            // The body key is perm.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated permission and returns the deserialized permission.
            return CallFunction<Permission.VGIPermissionInformation, Permission.VGIPermissionInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, perm, true, null);
        }

        /// <summary>
        /// Updates the permission folder.
        /// </summary>
        /// <param name="folder">The folder that is being updated.</param>
        /// <returns>VGFolderInformation firld or null.</returns>
        public VGFolderInformation UpdatePermissionFolder(VGFolderInformation folder)
        {
            // The body key is folder.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated folder and returns the deserialized folder.
            return CallFunction<VGFolderInformation, VGFolderInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, folder, true, null);
        }

        /// <summary>
        /// Updates the perm set.
        /// </summary>
        /// <param name="permSet">The perm set.</param>
        /// <returns>VGPermissionSet or null.</returns>
        public Permission.VGPermissionSet UpdatePermissionSet(Permission.VGPermissionSet permSet)
        {
            // The body key is permSet.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated set and returns the deserialized set.
            return CallFunction<Permission.VGPermissionSet, Permission.VGPermissionSet>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, permSet, true, null);            
        }

        
        /// <summary>
        /// Updates the principal.
        /// </summary>
        /// <param name="principal">The principal information.</param>
        /// <returns><see cref="VGCraftPrincipal" />.</returns>
        public VGCraftPrincipal UpdatePrincipal(VGCraftPrincipal principal)
        {
            // The body key is principal.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated principal and returns the deserialized principal. The stored token
            // is not touched here.
            return CallFunction<VGCraftPrincipal, VGCraftPrincipal>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, principal, true, null);
        }

        /// <summary>
        /// Updates the profile attribute.
        /// </summary>
        /// <param name="profileAttribute">The profile attribute.</param>
        /// <returns>VGProfileAttributeInformation</returns>
        public VGProfileAttributeInformation UpdateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            // The body key is profileAttribute.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated attribute and returns the deserialized attribute.
            return CallFunction<VGProfileAttributeInformation, VGProfileAttributeInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, profileAttribute, true, null);            
        }

        /// <summary>
        /// Updates the repository.
        /// </summary>
        /// <param name="repository">The repository information.</param>
        /// <returns><see cref="VGIRepositoryInformation" />.</returns>
        public VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {
            // The body key is repository.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the repository information and returns the deserialized repository
            // information.
            return CallFunction<VGIRepositoryInformation, VGIRepositoryInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, repository, true, null);
        }

        /// <summary>
        /// Updates the role.
        /// </summary>
        /// <param name="role">The role information.</param>
        /// <returns><see cref="VGIRoleInformation" />.</returns>
        public VGIRoleInformation UpdateRole(VGIRoleInformation role)
        {
            // The body key is role.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated role and returns the deserialized role.
            return CallFunction<VGIRoleInformation, VGIRoleInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, role, true, null);            
        }

        /// <summary>
        /// Updates the RoleProfileAttribute.
        /// </summary>
        /// <param name="roleProfileAttributeInformation">The role profile attribute information.</param>
        /// <returns><see cref="VGRoleProfileAttributeInformation" /> or null.</returns>
        public VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            // The body key is roleProfileAttributeInformation.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated attribute and returns the deserialized attribute.
            return CallFunction<VGRoleProfileAttributeInformation, VGRoleProfileAttributeInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, roleProfileAttributeInformation, true, null);
        }

        /// <summary>
        /// Updates the WebPortal.
        /// </summary>
        /// <param name="webPortal">The web portal.</param>
        /// <returns><see cref="VGWebPortalInformation" />.</returns>
        public VGWebPortalInformation UpdateWebPortal(VGWebPortalInformation webPortal)
        {
            // The body key is webPortal.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated portal and returns the deserialized portal.
            return CallFunction<VGWebPortalInformation, VGWebPortalInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, webPortal, true, null);            
        }

        /// <summary>
        /// Updates the webUserInterface.
        /// </summary>
        /// <param name="userInterface">The user interface.</param>
        /// <returns>VGWebUserInterface or null.</returns>
        public VGWebUserInterfaceInformation UpdateWebUserInterface(VGWebUserInterfaceInformation userInterface)
        {
            // The body key is userInterface.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated interface and returns the deserialized interface.
            return CallFunction<VGWebUserInterfaceInformation, VGWebUserInterfaceInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, userInterface, true, null);
        }

        /// <summary>
        /// Updates the work flow process.
        /// </summary>
        /// <param name="processInfo">The process information.</param>
        /// <returns>VGWorkFlowProcessInformation.</returns>
        public WorkFlow.VGWorkFlowProcessInformation UpdateWorkFlowProcess(WorkFlow.VGWorkFlowProcessInformation processInfo)
        {
            // The body key is processInfo.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the updated process and returns the deserialized process.
            return CallFunction<WorkFlow.VGWorkFlowProcessInformation, WorkFlow.VGWorkFlowProcessInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, processInfo, true, null);            
        }

        /// <summary>
        /// Validates the credential.
        /// </summary>
        /// <param name="credential">Credential of the client.</param>
        /// <returns> True if authentification succeed, or false if Authentification failed.</returns>
        public bool ValidateCredential(VGCredentialData credential)
        {
            // The body key is credential.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // The bool comes from the service. A transport or status failure throws instead of
            // returning false.
            return CallFunction<VGCredentialData, bool>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, credential, true, null);
        }

        /// <summary>
        /// Validates the vg token.
        /// </summary>
        /// <param name="token"> The token.</param>
        /// <returns>bool.</returns>
        public bool ValidateToken(VGToken token)
        {
            // The body key is token.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the token and returns the service's bool. Errors throw rather than yield
            // false.
            return CallFunction<VGToken, bool>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, token, true, null);
        }

        /// <summary>
        /// Writes the log.
        /// </summary>
        /// <param name="log">The log.</param>
        public void WriteLog(Logging.VGLogEntry log)
        {
            // The body key is log.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the log entry through the action path, so a failed write is wrapped and also
            // reported to the runtime through OnRepositoryConnectionError.
            CallAction<Logging.VGLogEntry>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, log, true, null);
        }

        /// <summary>
        /// Clone the object.
        /// </summary>
        /// <param name="runtime"> Reference to the Security runtime.</param>
        /// <returns><see cref="VGICraftConnection" />.</returns>
        public VGICraftConnection Clone(VGSecurityRuntime runtime)
        {
            // The copy gets the new runtime but the current token, url and application id. Other
            // fields start again at their initial values.
            return new VGHttpConnectionProviderVGToken(runtime, this._vgToken, this._url, this._appId);
        }

        /// <summary>
        /// Get all of the VG distributed transient data.
        /// </summary>
        /// <returns><see cref="VGCraftList{p0}" />.</returns>
        public VGCraftList<VGDistributedTransientData.VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
        {
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // No arguments are sent: the no-argument overload with RequestBody posts a serialized
            // empty dictionary and returns the list from the reply.
            return CallFunction<VGCraftList<VGDistributedTransientData.VGBaseDistributedTransientDataInformation>>((methodBase.Name), VGApiOperationType.GET, VGApiParameterBindType.RequestBody, true, null);
        }

        /// <summary>
        /// Get the VG distributed transient data.
        /// </summary>
        /// <param name="type"> The type.</param>
        /// <param name="key"> The key.</param>
        /// <returns><see cref="VGBaseDistributedTransientDataInformation" />.</returns>
        public VGDistributedTransientData.VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key)
        {
            // Collects type and key, which become the two query keys.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Both strings are sent as query text, and null becomes empty.
            return CallFunction<string, string, VGDistributedTransientData.VGBaseDistributedTransientDataInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.GET, VGApiParameterBindType.RequestUri, type, key, true, null);
        }

        /// <summary>
        /// Set the VG distributed transient data.
        /// </summary>
        /// <param name="distributedTransientDataInformation"> The vg distributed transient data information.</param>
        public void SetDistributedTransientData(VGDistributedTransientData.VGBaseDistributedTransientDataInformation distributedTransientDataInformation)
        {
            // The body key is distributedTransientDataInformation.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the data item through the action path; nothing is returned.
            CallAction<VGDistributedTransientData.VGBaseDistributedTransientDataInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, distributedTransientDataInformation, true, null);
        }

        /// <summary>
        /// Delete the VG distributed transient data.
        /// </summary>
        /// <param name="distributedTransientDataInformation"> The vg distributed transient data information.</param>
        public void DeleteDistributedTransientData(VGDistributedTransientData.VGBaseDistributedTransientDataInformation distributedTransientDataInformation)
        {
            // The body key is distributedTransientDataInformation.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Sends the data item with POST in the body through the action path; nothing is
            // returned.
            CallAction<VGDistributedTransientData.VGBaseDistributedTransientDataInformation>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, distributedTransientDataInformation, true, null);
        }

        /// <summary>
        /// Updates the StrongAuthentication UserInterface custom field
        /// </summary>
        /// <param name="action">The <see cref="VGCraftCustomActionMFA" /> custom action.</param>
        /// <returns><see cref="VGCraftCustomActionMFA" />.</returns>
        public VGICraftCustomAction<VGCraftCustomActionMFA> MakeCustomActionMFA(VGICraftCustomAction<VGCraftCustomActionMFA> action)
        {
            // The body key is action.
            var lstArgumentNames = new List<string>();
            var methodBase = MethodBase.GetCurrentMethod()!;

            foreach (var item in methodBase.GetParameters())
            {
                lstArgumentNames.Add(item.Name!);
            }

            // Posts the MFA action and returns the deserialized action.
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionMFA>, VGICraftCustomAction<VGCraftCustomActionMFA>>((methodBase.Name), lstArgumentNames, VGApiOperationType.POST, VGApiParameterBindType.RequestBody, action, true, null);
        }
    }
}
