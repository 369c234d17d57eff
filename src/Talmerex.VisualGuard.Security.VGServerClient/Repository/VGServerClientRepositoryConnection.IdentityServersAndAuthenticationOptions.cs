/*
 * Forwards requests about custom actions, identity servers, identity app clients, authentication
 * options and distributed transient data to a remote service proxy, then turns the service's byte
 * replies back into objects. Every method follows the same sequence. getClient supplies the proxy.
 * An OperationContextScope over its channel lets two outgoing headers carry the token from
 * GetVGToken and the string form of appId. Arguments are serialized with the shared _key, and the
 * reply is deserialized with that same _key. On a CommunicationException each method traces it and
 * asks SwitchingEndpointAddress whether to try again; if so, it calls itself with the same
 * arguments, and otherwise it rethrows.
 */
using System;
using System.IO.Compression;
using System.Xml.Serialization;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.VGServer;
using Talmerex.VisualGuard.Security.VGServerClient.VGService;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Talmerex.VisualGuard.Security.VGServerClient.Repository
{
    internal sealed partial class VGServerClientRepositoryConnection : VGICraftConnection, VGICraftConnectionClientProvider
    {
        #region VGCraftRepositoryConnection Members

        /// <summary>
        /// Sends a workflow custom action to the service and returns the action decoded from the
        /// service's reply. This method sets out the pattern that all the other methods here
        /// repeat.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionWorkFlow> MakeCustomActionWorkFlow(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            // The try covers fetching the proxy, setting up headers, serializing and calling, but
            // only CommunicationException is caught. Any other exception, including one raised
            // while serializing or deserializing, leaves the method without a retry.
            try
            {
                // A proxy is fetched from getClient on every attempt, including each recursive
                // retry. It is not held in a field or passed between attempts.
                VGPrivateWebService client = getClient();
                // The scope makes OperationContext.Current refer to this proxy's channel until the
                // scope is disposed. Headers added to Current inside the block go out with the
                // next call made on that channel. The cast is needed because the scope constructor
                // takes an IContextChannel.
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    // This header has to be added after the scope exists and before the service
                    // call; otherwise it would be attached to whatever context was current before.
                    // GetVGToken is read again on each attempt, so a retry sends its value at that
                    // moment.
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    // The application id goes out as the text from appId.ToString(), not as a
                    // typed value.
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The action is serialized with _key into bytes before the call, and the
                    // service answers with bytes as well. The request and its reply therefore both
                    // depend on the one key held by this connection.
                    Byte[] lReturn = client.MakeCustomActionWorkFlow(VGPrivateServiceSerializeHelper.Serialize(action, _key));

                    // Returning from inside the using block disposes the scope only after
                    // deserialization has finished, which restores the context that was current
                    // before.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionWorkFlow>>(lReturn, _key);
                }
            }
            catch(CommunicationException ex)
            {
                // By the time this runs, leaving the using block has already disposed the failed
                // attempt's scope. A retry therefore builds a fresh scope instead of nesting
                // inside the old one. In WCF, FaultException derives from CommunicationException,
                // so faults reported by the service also reach this handler.
                VGTrace.TraceException(ex);
                
                // The return value of SwitchingEndpointAddress alone decides whether another
                // attempt is made. The method keeps recursing while it returns true, and each
                // failed attempt adds one stack frame.
                if(this.SwitchingEndpointAddress())
                {
                    // The retry passes the same action object, so it is serialized again from the
                    // start for the new attempt.
                    return this.MakeCustomActionWorkFlow(action);
                }
                else
                {
                    // A bare throw keeps the original stack trace of the communication failure for
                    // the caller.
                    throw;
                }     
            }
        }

        /// <summary>
        /// Same request pattern as the workflow action, here for a statistics custom action. The
        /// reply is decoded as the statistics-typed action.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionStatistics> MakeCustomStatisticsAction(VGICraftCustomAction<VGCraftCustomActionStatistics> action)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The proxy call takes and returns bytes, so the element type the caller gets
                    // is fixed only by the generic argument given to Deserialize on the next line.
                    Byte[] lReturn = client.MakeCustomStatisticsAction(VGPrivateServiceSerializeHelper.Serialize(action, _key));

                    // If the return type of this method changes, this generic argument has to
                    // change with it, because it determines how lReturn is read back.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionStatistics>>(lReturn, _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                // Failure handling mirrors the workflow method. Tracing happens before the
                // decision, so every failed attempt is logged, even one that is later retried
                // successfully.
                if(this.SwitchingEndpointAddress())
                {
                    return this.MakeCustomStatisticsAction(action);
                }
                else
                {
                    throw;
                }     
            }
        }

        #endregion

        #region VGIdentityServerRepositoryConnection Members

        /// <summary>
        /// Find identity servers.
        /// </summary>
        /// <param name="identityServerParams">args.</param>
        /// <returns>a list of identity servers.</returns>
        public VGCraftList<VGIdentityServerInformation> FindAllIdentitySevers(VGCraftFinderParams<VGIdentityServerFinder> identityServerParams)
        {
            // The whole finder params object, filters included, is serialized as one payload. The
            // matching servers come back as a single VGCraftList in one reply.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    // Headers are added again on every call and every retry, because each new
                    // scope brings a new OperationContext with its own outgoing header collection.
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    Byte[] lReturn = client.FindAllIdentitySevers(VGPrivateServiceSerializeHelper.Serialize(identityServerParams, _key));

                    // Deserialization happens inside the scope, so a failure while decoding the
                    // list surfaces before the scope is disposed. It still propagates without a
                    // retry, because only CommunicationException is caught.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGIdentityServerInformation>>(lReturn, _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    // A retry resends the same finder params unchanged through a newly fetched
                    // proxy.
                    return this.FindAllIdentitySevers(identityServerParams);
                }
                else
                {
                    throw;
                }     
            }
        }


        /// <summary>
        /// Creates an identity server record on the service and returns the record decoded from the
        /// reply. This method assigns nothing back into serverInformation, so the caller sees the
        /// service's version only through the return value.
        /// </summary>
        public VGIdentityServerInformation CreateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    Byte[] lReturn = client.CreateIdentityServer(VGPrivateServiceSerializeHelper.Serialize(serverInformation, _key));

                    // The reply is decoded with _key into a new VGIdentityServerInformation, the
                    // same type that was sent.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGIdentityServerInformation>(lReturn, _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    // On retry the identical record is serialized and sent again through the proxy
                    // that getClient returns at that point.
                    return this.CreateIdentityServer(serverInformation);
                }
                else
                {
                    throw;
                }     
            }
        }

        /// <summary>
        /// Sends the full record to be updated and returns the record decoded from the service's
        /// reply, in the same way as the create method above.
        /// </summary>
        public VGIdentityServerInformation UpdateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    Byte[] lReturn = client.UpdateIdentityServer(VGPrivateServiceSerializeHelper.Serialize(serverInformation, _key));

                    // The caller should use this result, because the method does not copy anything
                    // from it back into serverInformation.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGIdentityServerInformation>(lReturn, _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    // A retried update sends the same serverInformation again, with every value
                    // the caller supplied.
                    return this.UpdateIdentityServer(serverInformation);
                }
                else
                {
                    throw;
                }     
            }
        }

        /// <summary>
        /// Deletes an identity server record. No reply is read, so the only sign of success is that
        /// the call returns without an exception.
        /// </summary>
        public void DeleteIdentityServer(VGIdentityServerInformation serverInformation)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // Anything the proxy call returns is ignored. Only the serialized record is
                    // sent, and a scope is still needed so the token and application id headers go
                    // with it.
                    client.DeleteIdentityServer(VGPrivateServiceSerializeHelper.Serialize(serverInformation, _key));
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    // After a successful retry, execution falls out of the catch and the void
                    // method returns normally. If the retry fails, its own catch either recurses
                    // again or rethrows from the nested call.
                    this.DeleteIdentityServer(serverInformation);
                }
                else
                {
                    throw;
                }    
            }
        }
        #endregion

        #region VGIdentityServerRepositoryConnection Members


        /// <summary>
        /// Applies the create pattern used for identity servers to app client records. The argument
        /// is serialized with _key, and the record decoded from the reply is returned.
        /// </summary>
        public VGIdentityAppClientInformation CreateIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    Byte[] lReturn = client.CreateIdentityAppClient(VGPrivateServiceSerializeHelper.Serialize(identityAppClientInformation, _key));

                    // The result type matches the argument type, so a round trip yields a
                    // VGIdentityAppClientInformation decoded from the service's reply.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGIdentityAppClientInformation>(lReturn, _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    return this.CreateIdentityAppClient(identityAppClientInformation);
                }
                else
                {
                    throw;
                }     
            }
        }

        /// <summary>
        /// Removes an app client. As with the other delete methods, nothing is decoded and
        /// completion without an exception is the only result.
        /// </summary>
        public void DeleteIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The serialized app client is the whole request body, so the service
                    // identifies the record from the data inside it.
                    client.DeleteIdentityAppClient(VGPrivateServiceSerializeHelper.Serialize(identityAppClientInformation, _key));
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    // The void retry works like DeleteIdentityServer: a successful nested call
                    // returns normally, and a failing one throws out of this frame.
                    this.DeleteIdentityAppClient(identityAppClientInformation);
                }
                else
                {
                    throw;
                }    
            }
        }

        /// <summary>
        /// Sends the whole app client record for update and returns the decoded reply instead of
        /// changing identityAppClientInformation.
        /// </summary>
        public VGIdentityAppClientInformation UpdateIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    Byte[] lReturn = client.UpdateIdentityAppClient(VGPrivateServiceSerializeHelper.Serialize(identityAppClientInformation, _key));

                    return VGPrivateServiceSerializeHelper.Deserialize<VGIdentityAppClientInformation>(lReturn, _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    // The retry passes the same identityAppClientInformation object and serializes
                    // it again.
                    return this.UpdateIdentityAppClient(identityAppClientInformation);
                }
                else
                {
                    throw;
                }     
            }
        }

        /// <summary>
        /// Searches app clients with one serialized finder params object and returns a single
        /// decoded list.
        /// </summary>
        public VGCraftList<VGIdentityAppClientInformation> FindAllIdentityAppClients(VGCraftFinderParams<VGIdentityAppClientFinder> identityAppClientParams)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    Byte[] lReturn = client.FindAllIdentityAppClients(VGPrivateServiceSerializeHelper.Serialize(identityAppClientParams, _key));

                    // The list type given to Deserialize has to match what the proxy returns for
                    // this operation, or the bytes cannot be read back as app clients.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGIdentityAppClientInformation>>(lReturn, _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    return this.FindAllIdentityAppClients(identityAppClientParams);
                }
                else
                {
                    throw;
                }     
            }
        }

        /// <summary>
        /// Unlike the methods above, only the reply goes through the serialize helper. The Guid is
        /// handed to the proxy as it is, so the lookup id is not encoded with _key.
        /// </summary>
        public VGIdentityAppClientInformation GetIdentityAppClient(Guid id)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The proxy's byte reply is deserialized directly, inside the scope, with no
                    // intermediate variable.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGIdentityAppClientInformation>(client.GetIdentityAppClient(id), _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    // The same id is passed again on retry, and both headers are rebuilt inside
                    // the new attempt's scope.
                    return this.GetIdentityAppClient(id);
                }
                else
                {
                    throw;
                }     
            }
        }

        /// <summary>
        /// Searches authentication options with one serialized finder params object and decodes the
        /// reply with _key into a VGCraftList.
        /// </summary>
        public VGCraftList<VGAuthenticationOptionInformation> FindAllAuthenticationOptions(VGCraftFinderParams<VGAuthenticationOptionFinder> authenticationOptionInformationParams)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    Byte[] lReturn = client.FindAllAuthenticationOptions(VGPrivateServiceSerializeHelper.Serialize(authenticationOptionInformationParams, _key));

                    // The whole result arrives in one reply, so the size of the list depends on
                    // what the service returns for these params.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGAuthenticationOptionInformation>>(lReturn, _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    return this.FindAllAuthenticationOptions(authenticationOptionInformationParams);
                }
                else
                {
                    throw;
                }     
            }
        }

        /// <summary>
        /// Creates an authentication option and returns the option decoded from the service's
        /// reply, following the create pattern used for identity servers and app clients.
        /// </summary>
        public VGAuthenticationOptionInformation CreateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    Byte[] lReturn = client.CreateAuthenticationOption(VGPrivateServiceSerializeHelper.Serialize(authenticationOptionInformation, _key));

                    // authenticationOptionInformation is not updated from the reply; the decoded
                    // object is the only result.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGAuthenticationOptionInformation>(lReturn, _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    return this.CreateAuthenticationOption(authenticationOptionInformation);
                }
                else
                {
                    throw;
                }     
            }
        }

        /// <summary>
        /// Sends the whole option for update and returns the service's decoded version of it.
        /// </summary>
        public VGAuthenticationOptionInformation UpdateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    Byte[] lReturn = client.UpdateAuthenticationOption(VGPrivateServiceSerializeHelper.Serialize(authenticationOptionInformation, _key));

                    return VGPrivateServiceSerializeHelper.Deserialize<VGAuthenticationOptionInformation>(lReturn, _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    // A retried update resends the same option object through a newly fetched
                    // proxy.
                    return this.UpdateAuthenticationOption(authenticationOptionInformation);
                }
                else
                {
                    throw;
                }     
            }
        }

        /// <summary>
        /// Deletes an authentication option. No reply is decoded, so the method reports success
        /// only by returning without an exception.
        /// </summary>
        public void DeleteAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The serialized option is the request body, and whatever the proxy returns is
                    // discarded.
                    client.DeleteAuthenticationOption(VGPrivateServiceSerializeHelper.Serialize(authenticationOptionInformation, _key));
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    // On a successful retry the method returns normally from the catch; a failing
                    // retry throws from the nested call.
                    this.DeleteAuthenticationOption(authenticationOptionInformation);
                }
                else
                {
                    throw;
                }    
            }
        }
        #endregion

        #region VGICraftConnection Members


        /// <summary>
        /// Uses the same custom action pattern as the workflow and statistics methods, for a third
        /// action type. The generic argument on Deserialize names the action type expected back.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionPowerBuilder> MakeCustomActionPowerBuilder(VGICraftCustomAction<VGCraftCustomActionPowerBuilder> action)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    Byte[] lReturn = client.MakeCustomActionPowerBuilder(VGPrivateServiceSerializeHelper.Serialize(action, _key));

                    // The decoded action is returned from inside the scope, so the scope is
                    // disposed after deserialization, as in the other custom action methods.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionPowerBuilder>>(lReturn, _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    // Recursion repeats the whole attempt, including getClient, both headers and
                    // serialization of the same action.
                    return this.MakeCustomActionPowerBuilder(action);
                }
                else
                {
                    throw;
                }     
            }
        }

        #endregion

        #region VGDistributedTransientDataRepositoryConnection Members

        /// <summary>
        /// Gets all DistributedTransientData for all data types.
        /// </summary>
        /// <returns>A list with distrubutedTransientData.</returns>
        public VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
        {
            // Takes no arguments, so nothing is serialized. Only the two headers identify the
            // request, and the reply is decoded with _key into one list.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The proxy call has no parameters. Its byte result goes straight into
                    // Deserialize, where the list's element type is the base transient data
                    // information type.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGBaseDistributedTransientDataInformation>>(client.GetAllDistributedTransientData(), _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    // A retry reissues the same argument-free request through the proxy that
                    // getClient returns at that point.
                    return this.GetAllDistributedTransientData();
                }
                else
                {
                    throw;
                }     
            }
        }

        /// <summary>
        /// Gets a specific instance of TransientData for a specific data type.
        /// </summary> 
        /// <param name="type">The data type.</param>
        /// <param name="key">The object's key. </param>
        /// <returns>A TransientData object for a type and a key.</returns>
        public VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key)
        {
            // type and key go to the proxy as plain strings and are not passed through the
            // serialize helper. The key parameter is the lookup key for the entry and has nothing
            // to do with the _key field used to decode the reply.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope operationContextScope = new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // Only the service's answer is decoded with _key. The result is typed as the
                    // base information class, whatever concrete entry the service returned.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGBaseDistributedTransientDataInformation>(client.GetDistributedTransientData(type, key), _key);
                }
            }
            catch(CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                
                if(this.SwitchingEndpointAddress())
                {
                    // The retry passes the same type and key strings to the recursive call.
                    return this.GetDistributedTransientData(type, key);
                }
                else
                {
                    // When SwitchingEndpointAddress returns false, the traced communication
                    // failure reaches the caller with its original stack trace.
                    throw;
                }     
            }
        }
        #endregion
    }
}
