/*
 * Connects a security runtime to a remote server over WCF, turning repository, authentication,
 * authorization and custom-action requests into byte arrays sent through one generated service
 * client. The constructor reads a semicolon-separated address list and picks a single binding from
 * the URL scheme. getClient then builds or reuses one cached client for the current address,
 * recycling it after sixty seconds or when its channel is faulted, closing or closed. Most remote
 * methods follow the same path: fetch the client, open an operation scope, attach the token and
 * application-id headers, serialize with _key, call the server, and deserialize the reply with the
 * same key. On a CommunicationException a method traces it, asks the address list to switch, and
 * calls itself again, rethrowing once no switch is possible.
 */
using System;
using System.Globalization;
using System.ServiceModel;
using System.Linq;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.CraftSystem.Common;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.VGServer;
using Talmerex.VisualGuard.Security.VGServerClient.VGService;
using Talmerex.VisualGuard.Security.VGServerClient.Repository.Configuration;
using System.Xml;

namespace Talmerex.VisualGuard.Security.VGServerClient.Repository
{
    /// <summary>Client to access a VGServer Service.</summary>
    internal sealed partial class VGServerClientRepositoryConnection : VGICraftConnection, VGICraftConnectionClientProvider
    {


        #region Data members

        /// <summary>
        /// The runtime supplies the principal whose token goes into the VGToken header, and the
        /// cache returned by the public Cache property.
        /// </summary>
        private VGSecurityRuntime _runtime;
        /// <summary>
        /// Passed as the key argument to every serialize and deserialize call except those in
        /// Initialize. It starts as the same runtime object, and getClient restores it from
        /// _runtime whenever it is null.
        /// </summary>
        private VGSecurityRuntime _key;
        /// <summary>
        /// The one cached service client shared by all calls. getClient replaces it when it is
        /// older than sixty seconds or when its channel is faulted, closing or closed.
        /// </summary>
        private VGPrivateWebService client;
        /// <summary>
        /// Chosen once in the constructor from the URL scheme and reused for every client built
        /// afterwards, whatever address that client targets.
        /// </summary>
        private System.ServiceModel.Channels.Binding binding;
        /// <summary>
        /// Updated from the principal returned by GetAuthorization and UpdateAuthorization.
        /// GetVGToken reads the runtime's principal, not this field.
        /// </summary>
        private VGToken vgToken;
        /// <summary>
        /// Holds the parsed server addresses. GetEndPoint reads its current entry, and
        /// SwitchingEndpointAddress asks it to move on after a communication failure; that boolean
        /// answer decides whether a call retries or rethrows.
        /// </summary>
        private EndpointAddressStack adress = new EndpointAddressStack();
        /// <summary>
        /// Starting at DateTime.MinValue makes the age test in getClient true on the first call, so
        /// a client is always created then.
        /// </summary>
        private DateTime clientCreated = DateTime.MinValue;

      
        /// <summary>
        /// Sent as the VGApplicationId header on every call; the constructor sets it from the
        /// repository data.
        /// </summary>
        private Guid appId = Guid.Empty;
        #endregion

        #region Constructor
        /// <summary>Initializes a new instance of the <see cref="VGServerClientRepositoryConnection" /> class.</summary>
        /// <param name="runtime">The runtime</param>
        public VGServerClientRepositoryConnection(VGSecurityRuntime runtime)
        {
            this._runtime = runtime;
            this._key = runtime;

            // The cast throws InvalidCastException when the runtime holds repository data of any
            // other type, so this connection only works with server repository data.
            VGServerClientRepositoryData data = (VGServerClientRepositoryData)runtime.RepositoryData;
            appId = data.ApplicationId;
            // Entries are split on semicolons and empty ones are skipped, so a trailing separator
            // does no harm. For example, two addresses followed by a semicolon split into three
            // pieces, the last one empty, and yield two addresses.
            foreach (var item in data.Url.Split(';').ToList())
            {
                if (!string.IsNullOrEmpty(item))
                {
                    try
                    {
                        // An entry that EndpointAddress rejects is traced and dropped instead of
                        // stopping construction, so one bad entry does not cost the valid ones.
                        adress.Add(new EndpointAddress(item));
                    }
                    catch (Exception ex)
                    {
                        VGTrace.TraceException(ex);
                    }

                }
            }


            // Fails early when every entry was empty or rejected, because getClient needs at least
            // one address to build a client.
            if(adress.Count <1)
                throw new InvalidOperationException("The VGServer url list is empty, check the url of VGServer.");


            

            // The scheme test runs on the whole Url string, so the first entry's prefix picks the
            // binding for every address in the list. The comparison ignores case under the
            // invariant culture.
            if (data.Url.StartsWith("net.tcp", true, CultureInfo.InvariantCulture))
            {
                NetTcpBinding tcp = new NetTcpBinding();
                // Allows three minutes for the channel to close; getClient calls Close on an open
                // client when it recycles it.
                tcp.CloseTimeout = TimeSpan.FromMinutes(3);

                // The message size and the buffer limits below are raised to their maximum, so
                // large serialized payloads are not rejected for size.
                tcp.MaxReceivedMessageSize = int.MaxValue;

                tcp.ReaderQuotas.MaxArrayLength = int.MaxValue;
                tcp.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
                tcp.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                // Assigning XmlDictionaryReaderQuotas.Max replaces the whole quota object, so
                // every reader quota ends at its maximum, including the three set just above.
                tcp.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
                tcp.MaxBufferSize = int.MaxValue;
                tcp.MaxBufferPoolSize = long.MaxValue;
                // With SecurityMode.None and no client credential types, the TCP channel applies
                // neither transport nor message security and sends no client credential.
                tcp.Security.Mode = SecurityMode.None;
                tcp.Security.Message.ClientCredentialType = MessageCredentialType.None;
                tcp.Security.Transport.ClientCredentialType = TcpClientCredentialType.None;

                binding = tcp;
            }
            else if (data.Url.StartsWith("http", true, CultureInfo.InvariantCulture) || data.Url.StartsWith("https", true, CultureInfo.InvariantCulture))
            {
                // NetHttpBinding serves both http and https addresses. Only the message size and
                // two reader quotas are raised here; the remaining reader quotas keep the
                // binding's defaults.
                NetHttpBinding http = new NetHttpBinding();
                http.CloseTimeout = TimeSpan.FromMinutes(3);
                http.MaxReceivedMessageSize = int.MaxValue;
                http.ReaderQuotas.MaxArrayLength = int.MaxValue;
                http.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

             

                // An https prefix turns on transport security, so the channel runs over TLS; a
                // plain http address runs with no security. In both cases no client credential is
                // sent.
                http.Security.Mode = data.Url.StartsWith("https", true, CultureInfo.InvariantCulture) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;
                http.Security.Transport.ClientCredentialType = HttpClientCredentialType.None;

                binding = http;
            }
            else
            {
                // Any other scheme stops construction, since getClient would otherwise have no
                // binding to build a client with.
                throw new InvalidOperationException("Invalide Url doesn't start with 'net.tcp', 'http' or 'https'");
            }

           

        }
 




        #endregion

        #region IVGCraftConnection Implementation

        /// <summary>
        /// Clone the connection
        /// </summary>
        /// <param name="runtime">The new runtime</param>
        /// <returns>An object which implement <see cref="VGICraftConnection"/></returns>
        public VGICraftConnection Clone(VGSecurityRuntime runtime)
        {
            // Builds a fresh connection from the given runtime, which parses its address list and
            // chooses a binding again. Nothing is shared with this instance, neither the cached
            // client nor the current address position.
            return new VGServerClientRepositoryConnection(runtime);
        }


        /// <summary>
        /// Supplies the VGToken header value: the runtime principal's token data, or an empty
        /// string when no principal is set, as before any authentication.
        /// </summary>
        private string GetVGToken()
        {
            if (this._runtime.Principal != null)
                return this._runtime.Principal.Token.Data;

            return string.Empty;
        }

        /// <summary>
        /// Read each time a client is built and never cached, so an address switch takes effect at
        /// the next client creation.
        /// </summary>
        private EndpointAddress GetEndPoint()
        {
            return adress.Current;
        }

        /// <summary>
        /// Forwards to the address list. Its result is the only thing that stops the recursive
        /// retries in the remote methods.
        /// </summary>
        private bool SwitchingEndpointAddress()
        {
            return adress.SwitchEndPointByCommunicationFailed();

        }

        #region WCF code
        /// <summary>
        /// Returns the shared client, building one when none exists. Being internal, other code in
        /// the assembly gets the same channel and the same recycling rules.
        /// </summary>
        internal VGPrivateWebService getClient()
        {
            // Restores _key if it was cleared, so serialization always receives the runtime as its
            // key.
            if (this._key == null)
                this._key = this._runtime;

            // Age check. A client created at time t is reused by calls up to t plus sixty seconds,
            // and the first call after that discards it whatever its state.
            if (this.clientCreated + TimeSpan.FromSeconds(60) < DateTime.Now)
            {
                if (client != null && client.State == CommunicationState.Opened)
                {
                    try
                    {
                        // An open client is closed gracefully. If Close throws, Abort releases it
                        // instead, so the exception never leaves getClient.
                        client.Close();
                    }
                    catch
                    {
                        client.Abort();
                    }
                }
                else if (client != null)
                {
                    // A client in any other state, such as Faulted or Created, is aborted without
                    // trying a graceful close.
                    client.Abort();
                }

                client = null;
            }

            if (client == null)
            {
                // The new client targets whatever address is current at this moment. A client
                // built before an endpoint switch keeps its old address until it is recycled here
                // or in the state check below.
                client = new VGPrivateWebService(binding, GetEndPoint());
                clientCreated = DateTime.Now;
                

            }

            // A faulted, closing or closed channel cannot carry another call, so that client is
            // aborted and replaced at once, even when it is younger than sixty seconds. A newly
            // created client is in the Created state and passes through unchanged.
            CommunicationState state = client.State;
            switch (state)
            {
                case CommunicationState.Faulted:
                case CommunicationState.Closing:
                case CommunicationState.Closed:
                    client.Abort();
				    client = new VGPrivateWebService(binding, GetEndPoint());
				    clientCreated = DateTime.Now;
				    break;
            }

            return client;
        }
        #endregion

        /// <summary>
        /// Gets the craft connection
        /// </summary>
        /// <returns>
        /// The
        /// <see cref="VGICraftConnection"/>.
        /// </returns>
        public VGICraftConnection GetCraftConnection()
        {
            // The connection acts as its own craft connection.
            return this;
        }

        /// <summary>
        /// Gets the cache.
        /// </summary>
        /// <value>
        /// The cache.
        /// </value>
        public VGCraftCacheManager Cache
        {
            get
            {
                // Reads the runtime's cache. This property is reached only through the class type
                // or through an interface other than VGICraftConnection.
                return this._runtime.Cache;
            }
        }

        /// <summary>
        /// Gets the connection link.
        /// </summary>
        /// <returns>
        /// The
        /// <see cref="VGICraftConnectionLink"/>.
        /// </returns>
        public VGICraftConnectionLink GetConnectionLink()
        {
            // Throws NotSupportedException on every call; this connection offers no link.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets the type of the connection.
        /// </summary>
        /// <value>
        /// The type of the connection.
        /// </value>
        public VGConnectionType ConnectionType
        {
            // Always Remote, which marks this as the server-backed connection type.
            get { return VGConnectionType.Remote; }
        }

        /// <summary>
        /// Explicit implementation. Code holding a VGICraftConnection reference gets
        /// NotSupportedException here, while the public Cache property returns the runtime cache.
        /// </summary>
        VGCraftCacheManager VGICraftConnection.Cache
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Initializes the specified action.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns>
        /// The new action
        /// </returns>
        public VGICraftCustomAction<VGCraftCustomInitialize> Initialize(VGICraftCustomAction<VGCraftCustomInitialize> action)
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // Unlike the other calls, the request and the reply here are serialized with a
                    // null key, so this exchange does not use _key.
                    byte[] bAction = VGPrivateServiceSerializeHelper.Serialize(action, null);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomInitialize>>(client.Initialize(bAction), null);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                // Each failed attempt is traced before the switch, so a call that walks several
                // addresses leaves one trace entry per failure. The recursion depth is bounded
                // only by how many times SwitchingEndpointAddress returns true.
                if (SwitchingEndpointAddress())
                {
                    return Initialize(action);
                }
                else
                {
                    throw;
                }

               
            }
        }

        /// <summary>
        /// Authentications the specified credential.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <returns>
        /// The result of the call
        /// </returns>
        public VGAuthentificationCraftResponse Authentication(VGAuthenticationRequest credential)
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The credential is serialized with _key and the response is read back with
                    // the same key. Before any principal exists, the VGToken header carries an
                    // empty string.
                    byte[] bAction = VGPrivateServiceSerializeHelper.Serialize(credential, this._key);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGAuthentificationCraftResponse>(client.Authentication(bAction), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return Authentication(credential);
                }
                else
                {
                    throw;
                }

             
            }
        }

        /// <summary>
        /// Validates the credential.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <returns>true or false</returns>
        public bool ValidateCredential(VGCredentialData credential)
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] bAction = VGPrivateServiceSerializeHelper.Serialize(credential, this._key);
                    // The server's answer arrives as a serialized bool. If the call fails and no
                    // address is left to switch to, the caller gets the exception, not false.
                    return VGPrivateServiceSerializeHelper.Deserialize<bool>(client.ValidateCredential(bAction), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return ValidateCredential(credential);
                }
                else
                {
                    throw;
                }

              
            }
        }

        /// <summary>
        /// Gets the authorization.
        /// </summary>
        /// <param name="authorizationRequest">The authorization request.</param>
        /// <returns>The result of authorization</returns>
        public VGCraftAuthorizationTransfer GetAuthorization(VGCraftAuthorizationRequest authorizationRequest)
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));


                    byte[] bAction = VGPrivateServiceSerializeHelper.Serialize(authorizationRequest, this._key);

                    VGCraftAuthorizationTransfer t = VGPrivateServiceSerializeHelper.Deserialize<VGCraftAuthorizationTransfer>(client.GetAuthorization(bAction), _key);

                    // A null principal leaves vgToken at its previous value rather than clearing
                    // it.
                    if (t.Principal != null)
                        this.vgToken = t.Principal.Token;

                    return t;
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return GetAuthorization(authorizationRequest);
                }
                else
                {
                    throw;
                }

               
            }
        }

        /// <summary>
        /// Updates the authorization.
        /// </summary>
        /// <param name="authorizationUpdate">The authorization update.</param>
        /// <returns>The result of update</returns>
        public VGCraftAuthorizationTransfer UpdateAuthorization(VGCraftAuthorizationUpdate authorizationUpdate)
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] bAction = VGPrivateServiceSerializeHelper.Serialize(authorizationUpdate, this._key);
                    VGCraftAuthorizationTransfer t = VGPrivateServiceSerializeHelper.Deserialize<VGCraftAuthorizationTransfer>(client.UpdateAuthorization(bAction), _key);

                    // Same rule as in GetAuthorization: only a non-null principal replaces the
                    // stored token.
                    if (t.Principal != null)
                        this.vgToken = t.Principal.Token;

                    return t;
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return UpdateAuthorization(authorizationUpdate);
                }
                else
                {
                    throw;
                }

            }
        }

        /// <summary>
        /// Make custom actions and returns a new action.
        /// </summary>
        /// <param name="action">The action</param>
        /// <returns>A new action with the result of the actions</returns>
        public VGICraftCustomAction<VGCraftCustomActionType> MakeCustomAction(VGICraftCustomAction<VGCraftCustomActionType> action)
        {

            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] bAction = VGPrivateServiceSerializeHelper.Serialize(action, this._key);
                    // The result is the action deserialized from the server's reply, a new object
                    // rather than the one passed in.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionType>>(client.MakeCustomAction(bAction), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return MakeCustomAction(action);
                }
                else
                {
                    throw;
                }

              
            }

        }

        /// <summary>
        /// Deploys the action.
        /// </summary>
        /// <param name="deployParams">The deploy params.</param>
        /// <returns>The new deploy action</returns>
        public VGCraftDeployAction DeployAction(VGCraftDeployAction deployParams)
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] bAction = VGPrivateServiceSerializeHelper.Serialize(deployParams, this._key);
                    // Sends the deploy parameters and returns the server's deserialized action,
                    // not the argument.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftDeployAction>(client.DeployAction(bAction), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return DeployAction(deployParams);
                }
                else
                {
                    throw;
                }

              

            }


        }

        /// <summary>
        /// Gets the repository.
        /// </summary>
        /// <returns>The repository</returns>
        public VGIRepositoryInformation GetRepository()
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // No request body is sent, only the two headers; the reply is deserialized
                    // with _key.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGIRepositoryInformation>(client.GetRepository(), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return GetRepository();
                }
                else
                {
                    throw;
                }


            }

        }

        /// <summary>
        /// Gets the repository store information.
        /// </summary>
        /// <returns>The repository store information</returns>
        public VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // Like GetRepository, the request carries only the headers and the reply is
                    // read with _key.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGRepositoryStoreInformation>(client.GetRepositoryStoreInformation(), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return GetRepositoryStoreInformation();
                }
                else
                {
                    throw;
                }


            }
        }

        /// <summary>
        /// Updates the repository.
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <returns>the new repository</returns>
        public VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] bAction = VGPrivateServiceSerializeHelper.Serialize(repository, this._key);
                    // Returns the repository as the server sends it back, not the object passed
                    // in.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGIRepositoryInformation>(client.UpdateRepository(bAction), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return UpdateRepository(repository);
                }
                else
                {
                    throw;
                }



            }


        }

        /// <summary>
        /// Updates the password policy.
        /// </summary>
        /// <param name="passwordPolicy">New password policy</param>
        /// <returns>The new repository</returns>
        public VGIRepositoryInformation UpdatePasswordPolicy(VGPasswordPolicyData passwordPolicy)
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] bAction = VGPrivateServiceSerializeHelper.Serialize(passwordPolicy, this._key);
                    // The reply is the updated repository information, not the policy object that
                    // was sent.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGIRepositoryInformation>(client.UpdatePasswordPolicy(bAction), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return UpdatePasswordPolicy(passwordPolicy);
                }
                else
                {
                    throw;
                }

              
            }

        }

        /// <summary>
        /// Deletes the repository.
        /// </summary>
        /// <param name="repository">The repositories.</param>
        /// <param name="type">The type of connection.</param>
        /// <exception cref="System.NotSupportedException">The VGServer don't support this functionnality</exception>
        public void DeleteRepository(VGIRepositoryInformation repository, VGConnectionType type)
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // NotSupportedException is thrown after the headers are added and before any
                    // server call. It is not a CommunicationException, so the catch below never
                    // handles it and no endpoint switch happens. The retry branch runs only if
                    // getClient or the scope setup fails with a CommunicationException.
                    throw new NotSupportedException("The VGServer don't support this functionnality");
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    DeleteRepository(repository, type);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Checks the repository version.
        /// </summary>
        /// <param name="checkForConsole">if set to <c>true</c> [check for console].</param>
        /// <param name="minimumSchemaVersion">Minimum schema version.</param>
        /// <param name="minimumSchemaVersionForConsole">Minimum schema version for console.</param>
        /// <param name="minimumRepositoryVersion">Minimum repository version.</param>
        /// <returns>A repository upgrade action</returns>
        public VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion)
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The four arguments go to the service client as they are, without the byte
                    // serialization used elsewhere. Only the reply is deserialized with _key.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGRepositoryUpgradeAction>(client.CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion);
                }
                else
                {
                    throw;
                }
             
            }
        }

        /// <summary>
        /// Migrates the repository.
        /// </summary>
        /// <exception cref="System.NotSupportedException"/>
        public void MigrateRepository()
        {
            try
            {
                // The return value is not kept. The scope below reads the client field, which
                // getClient has just set to the same client.
                this.getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // Ends in NotSupportedException without contacting the server.
                    throw new NotSupportedException();
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    MigrateRepository();
                }
                else
                {
                    throw;

                }
            }
        }

        /// <summary>
        /// Gets the schema version.
        /// </summary>
        /// <returns>The repository schema version</returns>
        public Version GetSchemaVersion()
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The schema version comes back serialized and is read with _key.
                    return VGPrivateServiceSerializeHelper.Deserialize<Version>(client.GetSchemaVersion(), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return GetSchemaVersion();
                }
                else
                {
                    throw;
                }


            }

        }

        /// <summary>
        /// Resets the security.
        /// </summary>
        public void ResetSecurity()
        {
        }

        /// <summary>
        /// Determines whether this instance is online.
        /// </summary>
        /// <returns>True or false</returns>
        public bool IsOnline()
        {
            try
            {
                var client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // A reachable server's answer is returned as sent. When the server cannot be
                    // reached and no switch is left, the rethrown CommunicationException reaches
                    // the caller instead of false.
                    return VGPrivateServiceSerializeHelper.Deserialize<bool>(client.IsOnline(), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (SwitchingEndpointAddress())
                {
                    return IsOnline();
                }
                else
                {
                    throw;
                }

               
               
            }



        }
        #endregion

     
    }
}
