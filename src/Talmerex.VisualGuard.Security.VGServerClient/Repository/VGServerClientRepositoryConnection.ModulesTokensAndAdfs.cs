/*
 * Forwards module, token, ADFS server, web portal, database user and GetNow requests to a remote
 * service through the WCF client returned by getClient, with one method per remote operation. Each
 * call opens an OperationContextScope on that client's channel and attaches two headers: the value
 * from GetVGToken and the text of the appId field. Object arguments are turned into bytes with
 * VGPrivateServiceSerializeHelper.Serialize using the shared _key field, and byte replies are
 * turned back into typed results with Deserialize and the same _key. On a CommunicationException
 * every method traces the error and calls SwitchingEndpointAddress; if that returns true the
 * method calls itself again from the start, otherwise it rethrows.
 */
using System;
using System.ServiceModel;
using Talmerex.VisualGuard.Security.VGServer;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.ServiceModel.Channels;
using Talmerex.VisualGuard.Security.Common;
using System.ServiceModel.Security;
using Talmerex.VisualGuard.Security.VGServerClient.VGService;
using Talmerex.VisualGuard.Security.Database;
using System.Security.Cryptography;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.WebPortal;

namespace Talmerex.VisualGuard.Security.VGServerClient.Repository
{
    internal sealed partial class VGServerClientRepositoryConnection : VGICraftConnection, VGICraftConnectionClientProvider
    {
        /// <summary>
        /// Returns the DateTime built by deserializing the service's GetNow reply with _key. The
        /// steps here repeat in every method below: get a client, open a scope, add both headers,
        /// make the call, then deserialize. FaultException derives from CommunicationException, so
        /// a fault returned by the service takes the same trace-and-switch path as a network
        /// failure. TimeoutException is not a CommunicationException, so it and any other exception
        /// type propagate at once without switching.
        /// </summary>
        public DateTime GetNow()
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                // getClient sits inside the try, so a CommunicationException raised while
                // obtaining the client also leads to an endpoint switch.
                vgPrivateWebService = this.getClient();
                // The scope makes OperationContext.Current a context bound to this channel, so the
                // headers added below go only with calls made on that channel while the scope is
                // open. Disposing the scope at the end of the using restores the previous context,
                // even though the method returns from inside the block.
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    // GetVGToken is evaluated on every attempt, including each retry, so the
                    // header carries whatever value it returns at that moment.
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    // Both header names and namespaces are fixed strings repeated identically in
                    // every method of this class, so a change to one must be made in all of them
                    // to keep the calls consistent.
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The service returns a byte array, which Deserialize with _key turns into a
                    // DateTime; the return inside the using still disposes the scope.
                    return VGPrivateServiceSerializeHelper.Deserialize<DateTime>(vgPrivateWebService.GetNow(), _key);
                }
            }
            catch (CommunicationException e)
            {
                // Tracing happens before any switch, so each failed attempt in a chain of retries
                // leaves its own trace entry.
                VGTrace.TraceException(e);
                // When SwitchingEndpointAddress returns true, the whole method runs again as a
                // nested call, with a fresh getClient call and new headers. The number of attempts
                // is limited only by how many times it keeps returning true.
                if (this.SwitchingEndpointAddress())
                {
                    return this.GetNow();
                }

                // throw; rethrows the caught exception with its original stack trace, so callers
                // see the failure from the last endpoint tried.
                throw;
            }
        }

        /// <summary>
        /// pageIndex and pageSize are sent to the service as plain ints without the serialize
        /// helper, and the reply is deserialized into a VGCraftList of VGDBUser. No range check is
        /// made here, so zero, negative or very large values reach the service exactly as given. A
        /// retry after a switch resends the same page arguments.
        /// </summary>
        public VGCraftList<VGDBUser> GetAllDBUser(int pageIndex, int pageSize)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGDBUser>>(vgPrivateWebService.GetAllDBUser(pageIndex, pageSize), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    return this.GetAllDBUser(pageIndex, pageSize);
                }

                throw;
            }
        }

        /// <summary>
        /// The isModuleDataNeeded flag is sent as a plain bool. Only the reply passes through
        /// Deserialize, which produces a VGCraftList of VGModuleInformation. Whatever the flag
        /// changes in that reply is decided by the service, not here.
        /// </summary>
        public VGCraftList<VGModuleInformation> GetAllModules(bool isModuleDataNeeded)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGModuleInformation>>(vgPrivateWebService.GetAllModules(isModuleDataNeeded), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    return this.GetAllModules(isModuleDataNeeded);
                }

                throw;
            }
        }

        /// <summary>
        /// Unlike the paging methods, the finder parameters are an object. They are turned into
        /// bytes with Serialize and _key before the call, and the reply is deserialized with the
        /// same key.
        /// </summary>
        public VGCraftList<VGModuleInformation> FindModules(VGCraftFinderParams<VGModuleFinder> roleParam)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // Serialization runs inside the try and the scope, so it is repeated on every
                    // retry. An exception it throws is not a CommunicationException and is not
                    // caught here.
                    byte[] params1 = VGPrivateServiceSerializeHelper.Serialize(roleParam, _key);

                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGModuleInformation>>(vgPrivateWebService.FindModules(params1), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    // The retry passes the same roleParam instance, which the new attempt
                    // serializes again.
                    return FindModules(roleParam);
                }

                throw;
            }
        }

        /// <summary>
        /// The module file bytes go to the service as they are, not through Serialize, and
        /// isCreationMode is sent as a plain bool. Only the reply is deserialized into a
        /// VGModuleInformation. If a CommunicationException arrives after the service has already
        /// acted on the request, the retry sends the same bytes to whichever endpoint is current
        /// after the switch.
        /// </summary>
        public VGModuleInformation CreateModule(byte[] moduleFile, bool isCreationMode)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    return VGPrivateServiceSerializeHelper.Deserialize<VGModuleInformation>(vgPrivateWebService.CreateModule(moduleFile, isCreationMode), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    return CreateModule(moduleFile, isCreationMode);
                }

                throw;
            }
        }

        /// <summary>
        /// The whole custom action wrapper is serialized, not only a module. The service receives
        /// the VGICraftCustomAction&lt;VGModuleUpdate&gt; as one byte array and its reply is read
        /// back as a VGModuleInformation.
        /// </summary>
        public VGModuleInformation UpdateModule(VGICraftCustomAction<VGModuleUpdate> updateModuleParam)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] params1 = VGPrivateServiceSerializeHelper.Serialize(updateModuleParam, _key);

                    return VGPrivateServiceSerializeHelper.Deserialize<VGModuleInformation>(vgPrivateWebService.UpdateModule(params1), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    return UpdateModule(updateModuleParam);
                }

                throw;
            }
        }

        /// <summary>
        /// This method returns nothing, so the catch uses if/else instead of return. When a switch
        /// succeeds, the retried call does the work and control leaves the catch normally. When it
        /// does not, the exception is rethrown from the else branch.
        /// </summary>
        public void DeleteModule(VGModuleInformation module)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] params1 = VGPrivateServiceSerializeHelper.Serialize(module, _key);

                    // Nothing is read back from the call, so success is signalled only by the
                    // absence of an exception.
                    vgPrivateWebService.DeleteModule(params1);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    this.DeleteModule(module);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// A VGModuleAction makes a full round trip: the argument is serialized and sent, and the
        /// returned value comes from deserializing the reply, not from the argument object.
        /// </summary>
        public VGModuleAction MakeCustomModuleAction(VGModuleAction action)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] params1 = VGPrivateServiceSerializeHelper.Serialize(action, _key);

                    return VGPrivateServiceSerializeHelper.Deserialize<VGModuleAction>(vgPrivateWebService.MakeCustomModuleAction(params1), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    return this.MakeCustomModuleAction(action);
                }

                throw;
            }
        }

        /// <summary>
        /// This is the same round trip for token actions. The argument and the result share the
        /// type VGICraftCustomAction&lt;VGCraftCustomTokenType&gt;, and the result is whatever
        /// Deserialize builds from the reply bytes.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomTokenType> MakeCustomActionToken(VGICraftCustomAction<VGCraftCustomTokenType> customAction)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] params1 = VGPrivateServiceSerializeHelper.Serialize(customAction, _key);

                    return VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomTokenType>>(vgPrivateWebService.MakeCustomActionToken(params1), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    return this.MakeCustomActionToken(customAction);
                }

                throw;
            }
        }

        /// <summary>
        /// Two tokens are involved here. The value from GetVGToken goes in the VGToken header,
        /// while the token argument is serialized into the request body. The bool answer is itself
        /// deserialized from bytes with _key. A CommunicationException is never turned into false;
        /// it either causes a retry or is rethrown.
        /// </summary>
        public bool ValidateToken(Talmerex.VisualGuard.Security.Token.VGToken token)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] params1 = VGPrivateServiceSerializeHelper.Serialize(token, _key);

                    // Deserialize<bool> converts the reply bytes; the service's return is not used
                    // as a bool directly.
                    return VGPrivateServiceSerializeHelper.Deserialize<bool>(vgPrivateWebService.ValidateToken(params1), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    return this.ValidateToken(token);
                }

                throw;
            }
        }

        /// <summary>
        /// The token argument is serialized with _key, and the reply bytes are deserialized as a
        /// string, which is returned unchanged.
        /// </summary>
        public string GetUserIdByToken(Talmerex.VisualGuard.Security.Token.VGToken token)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] params1 = VGPrivateServiceSerializeHelper.Serialize(token, _key);

                    return VGPrivateServiceSerializeHelper.Deserialize<string>(vgPrivateWebService.GetUserIdByToken(params1), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    return this.GetUserIdByToken(token);
                }

                throw;
            }
        }

        /// <summary>
        /// Like DeleteModule, this void method reads nothing from the reply. It rethrows only when
        /// no endpoint switch happens, and a retried call that succeeds ends the method normally.
        /// </summary>
        public void DeleteToken(Talmerex.VisualGuard.Security.Token.VGToken token)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] params1 = VGPrivateServiceSerializeHelper.Serialize(token, _key);

                    // Success is known only because no exception escapes this call.
                    vgPrivateWebService.DeleteToken(params1);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    this.DeleteToken(token);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// userId is the only token argument that skips Serialize, so it goes to the service as
        /// plain text, and no reply is deserialized. A null or empty userId is not checked here and
        /// is passed on as given.
        /// </summary>
        public void DeleteAllTokenByUserId(string userId)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    vgPrivateWebService.DeleteAllTokenByUserId(userId);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    this.DeleteAllTokenByUserId(userId);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The serialized server description is sent, and the method returns the
        /// VGAdfsServerInformation deserialized from the reply rather than the argument. A retry
        /// after a switch resends the same argument, serialized again.
        /// </summary>
        public VGAdfsServerInformation CreateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] params1 = VGPrivateServiceSerializeHelper.Serialize(adfsServer, _key);

                    return VGPrivateServiceSerializeHelper.Deserialize<VGAdfsServerInformation>(vgPrivateWebService.CreateAdfsServer(params1), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    // Because creation is retried as a nested call, a request the service handled
                    // before the connection failed is sent once more to the new endpoint.
                    return this.CreateAdfsServer(adfsServer);
                }

                throw;
            }
        }

        /// <summary>
        /// This has the same shape as CreateAdfsServer: the full object is serialized with _key,
        /// and the returned value is the deserialized reply. Only the remote operation differs.
        /// </summary>
        public VGAdfsServerInformation UpdateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] params1 = VGPrivateServiceSerializeHelper.Serialize(adfsServer, _key);

                    return VGPrivateServiceSerializeHelper.Deserialize<VGAdfsServerInformation>(vgPrivateWebService.UpdateAdfsServer(params1), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    return this.UpdateAdfsServer(adfsServer);
                }

                throw;
            }
        }

        /// <summary>
        /// The whole serialized object is sent rather than just an id. It follows the void retry
        /// shape: no result is read, and the exception escapes only from the else branch.
        /// </summary>
        public void DeleteAdfsServer(VGAdfsServerInformation adfsServer)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] params1 = VGPrivateServiceSerializeHelper.Serialize(adfsServer, _key);

                    vgPrivateWebService.DeleteAdfsServer(params1);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    this.DeleteAdfsServer(adfsServer);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The Guid id is passed directly, without Serialize. Guid.Empty or an unknown id is not
        /// checked here, so what comes back is left to the service and to Deserialize.
        /// </summary>
        public VGAdfsServerInformation GetAdfsServer(Guid id)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));


                    // The reply bytes are deserialized into a VGAdfsServerInformation with the
                    // same _key used everywhere else.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGAdfsServerInformation>(vgPrivateWebService.GetAdfsServer(id), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    return this.GetAdfsServer(id);
                }

                throw;
            }
        }

        /// <summary>
        /// This uses the same paging pattern as GetAllDBUser: pageIndex and pageSize go to the
        /// service unchecked as plain ints, and the reply becomes a VGCraftList of
        /// VGAdfsServerInformation.
        /// </summary>
        public VGCraftList<VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGAdfsServerInformation>>(vgPrivateWebService.GetAllAdfsServer(pageIndex, pageSize), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    return this.GetAllAdfsServer(pageIndex, pageSize);
                }

                throw;
            }
        }

        /// <summary>
        /// name and url are sent as plain strings, neither serialized nor validated here. The new
        /// portal's description comes back as bytes and is deserialized with _key.
        /// </summary>
        public VGWebPortalInformation CreateWebPortal(string name, string url)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The returned VGWebPortalInformation is built only from the reply, so any
                    // values the service assigns appear in it.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGWebPortalInformation>(vgPrivateWebService.CreateWebPortal(name, url), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    return this.CreateWebPortal(name, url);
                }

                throw;
            }
        }

        /// <summary>
        /// Unlike CreateWebPortal, the update takes a whole VGWebPortalInformation, which is
        /// serialized with _key before the call; the result is the deserialized reply.
        /// </summary>
        public VGWebPortalInformation UpdateWebPortal(VGWebPortalInformation webPortal)
        {
            VGPrivateWebService vgPrivateWebService;
            try
            {
                vgPrivateWebService = this.getClient();
                using (new OperationContextScope(vgPrivateWebService.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] params1 = VGPrivateServiceSerializeHelper.Serialize(webPortal, _key);

                    return VGPrivateServiceSerializeHelper.Deserialize<VGWebPortalInformation>(vgPrivateWebService.UpdateWebPortal(params1), _key);
                }
            }
            catch (CommunicationException e)
            {
                VGTrace.TraceException(e);
                if (this.SwitchingEndpointAddress())
                {
                    // The retry passes the same webPortal object, which is serialized afresh for
                    // the new endpoint.
                    return this.UpdateWebPortal(webPortal);
                }

                throw;
            }
        }
    }
}
