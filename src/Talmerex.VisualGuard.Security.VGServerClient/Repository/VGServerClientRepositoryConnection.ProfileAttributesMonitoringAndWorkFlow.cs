/*
 * Sends profile-attribute, custom-action, monitoring and workflow requests to the Visual Guard
 * private web service, with one remote call per method. Every method takes the same path: get a
 * client from getClient, open an OperationContextScope on its InnerChannel, and add the token and
 * application id as outgoing message headers. It then serializes the argument with _key, calls the
 * service operation of the same name and, in methods that return a value, deserializes the reply
 * with that same key. A CommunicationException is traced; if SwitchingEndpointAddress returns true
 * the method calls itself again with the same argument, and otherwise the exception is rethrown.
 * All methods share appId, _key and the state behind getClient, GetVGToken and
 * SwitchingEndpointAddress.
 */
namespace Talmerex.VisualGuard.Security.VGServerClient.Repository
{
    using System;
    using System.ServiceModel.Channels;
    using Talmerex.VisualGuard.Security.CommonProfileAttribute;
    using Talmerex.VisualGuard.Security.Role;
    using Talmerex.VisualGuard.Security.Common;
    using VGService = Talmerex.VisualGuard.Security.VGServerClient.VGService;
    using System.ServiceModel;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.Group;
    using Talmerex.VisualGuard.Security.WorkFlow;
    using Talmerex.VisualGuard.Security.CraftSystem.Action;

    /// <summary>
    /// used to connect to Visual Guard with a client/server connection to a WebService
    /// </summary>
    internal sealed partial class VGServerClientRepositoryConnection : VGICraftConnection, VGICraftConnectionClientProvider
    {
        /// <summary>
        /// Delete a role profile attribute : value that you can use in
        /// rules
        /// </summary>
        /// <param name="roleProfileAttributeInformation">The role profile attribute
        /// having id property set (information of what to delet)</param>
        public void DeleteRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            // Only CommunicationException is caught below. An exception of any other type, from
            // getClient, the header setup, serialization or the call itself, reaches the caller
            // directly, with no trace entry and no retry.
            try
            {
                // The client is fetched inside the try on every attempt. After a switch, the
                // recursive retry asks getClient again and does not reuse this local.
                VGService.VGPrivateWebService client = this.getClient();
                // OperationContextScope makes OperationContext.Current a context bound to this
                // channel until the using block ends. Headers added to it travel with calls made
                // on this channel inside the scope, and disposing the scope restores the previous
                // context.
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    // The application id is sent as its string form in a second header. Both
                    // headers must be in OutgoingMessageHeaders before the service call below,
                    // because the call reads them from the current context at that moment.
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The service receives only this byte array, produced from the argument with
                    // this._key, and never the object itself.
                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(roleProfileAttributeInformation, this._key);
                    // The reply is decoded with the same _key used for the request, so both
                    // directions depend on that one key. The decoded value is not returned because
                    // this method is void.
                    Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGRoleProfileAttributeInformation>(client.DeleteRoleProfileAttribute(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                // Tracing happens before the retry decision, so each failed attempt in a chain of
                // retries leaves its own trace entry.
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                // The retry decision rests entirely on SwitchingEndpointAddress. A true result
                // restarts the whole method, and a false result lets the original exception
                // through.
                if (this.SwitchingEndpointAddress())
                {
                    // The catch runs after the using block has disposed the scope, so this call
                    // builds a new scope, new headers and a fresh serialization. Retries go on as
                    // long as each attempt fails with CommunicationException and
                    // SwitchingEndpointAddress keeps returning true.
                    this.DeleteRoleProfileAttribute(roleProfileAttributeInformation);
                }
                else
                {
                    // A bare throw keeps the original stack trace of the CommunicationException
                    // for the caller.
                    throw;
                }
            }
        }

        /// <summary>
        /// Create a group profile attribute : glue between groups and profiel attributes
        /// </summary>
        /// <param name="groupProfileAttributeInformation">The role profile attribute information object
        /// that describe the object that has to be created</param>
        /// <returns>The created object</returns>
        public VGGroupProfileAttributeInformation CreateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            // Follows the same request pattern. Here the deserialized reply, the created group
            // profile attribute, is returned to the caller.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    // GetVGToken and appId are read again on each attempt, including retries, so
                    // every attempt sends the values current at that moment.
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(groupProfileAttributeInformation, this._key);
                    // The deserialized reply is computed first. The scope is then disposed as the
                    // return leaves the using block, so the result reaches the caller only after
                    // the context has been restored.
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGGroupProfileAttributeInformation>(client.CreateGroupProfileAttribute(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // The retry's result is returned unchanged, so the caller gets the same type
                    // of value whether the first attempt or a later one succeeded.
                    return this.CreateGroupProfileAttribute(groupProfileAttributeInformation);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Make custom action for role profile attribute
        /// </summary>
        /// <param name="customAction">The Custom action</param>
        /// <returns>The custom action with results</returns>
        public VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> MakeCustomActionRoleProfileAttribute(
            VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> customAction)
        {
            // Sends a custom action whose payload type is VGCraftCustomRoleProfileAttribute and
            // returns the action decoded from the service reply. Callers should read results from
            // the returned value.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The whole custom action, including its generic payload, is serialized into a
                    // single byte array with _key.
                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(customAction, this._key);
                    // The reply is decoded back to the same closed generic type that was sent,
                    // VGICraftCustomAction of VGCraftCustomRoleProfileAttribute.
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomRoleProfileAttribute>>(client.MakeCustomActionRoleProfileAttribute(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // customAction is statically typed with the role payload, so overload
                    // resolution binds this retry to the same role overload.
                    return this.MakeCustomActionRoleProfileAttribute(customAction);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Make custom action for group profile attribute
        /// </summary>
        /// <param name="customAction">The Custom action</param>
        /// <returns>The custom action with results</returns>
        public VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> MakeCustomActionRoleProfileAttribute(
            VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> customAction)
        {
            // This overload shares its name with the one above and differs only in its generic
            // argument, VGCraftCustomGroupProfileAttribute. The compiler picks between them by the
            // static type of the action passed in.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(customAction, this._key);
                    // The bytes go to the client operation named
                    // MakeCustomActionRoleProfileAttribute. The reply is read as the group-payload
                    // custom action, which matches this overload's return type.
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomGroupProfileAttribute>>(client.MakeCustomActionRoleProfileAttribute(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // customAction here carries the group payload type, so this recursive call
                    // binds to this same overload and not to the role one.
                    return this.MakeCustomActionRoleProfileAttribute(customAction);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Update a group profile attribute : define a default visibility for a given profile attribute and a group or for all groups
        /// </summary>
        /// <param name="groupProfileAttributeInformation">The role profile attribute information object
        /// that describe the object that has to be updated</param>
        /// <returns>The updated object</returns>
        public VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            // Same request pattern as the create method, but calls the service's
            // UpdateGroupProfileAttribute operation with the serialized group profile attribute.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The full information object is serialized, so the service receives every
                    // field the serializer writes, not just the ones the caller changed.
                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(groupProfileAttributeInformation, this._key);
                    // The returned object is the one decoded from the service reply. Callers that
                    // need the stored state should use it.
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGGroupProfileAttributeInformation>(client.UpdateGroupProfileAttribute(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // The retry sends the same argument object again, serialized anew on the next
                    // attempt.
                    return this.UpdateGroupProfileAttribute(groupProfileAttributeInformation);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Delete a group profile attribute  
        /// </summary>
        /// <param name="groupProfileAttributeInformation">The group profile attribute informations object having id property set</param>
        public void DeleteGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            // Unlike DeleteRoleProfileAttribute, this delete does not deserialize any reply. The
            // method ends as soon as the service call returns.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(groupProfileAttributeInformation, this._key);
                    // Nothing is read back from the call. Completing without an exception is the
                    // only sign that it went through.
                    client.DeleteGroupProfileAttribute(objectSerialized);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // On retry the same argument is serialized again and sent through whatever
                    // client getClient returns on the new attempt.
                    this.DeleteGroupProfileAttribute(groupProfileAttributeInformation);
                }
                else
                {
                    // When no switch is made, the caller sees the original CommunicationException,
                    // so a void delete still reports the transport failure.
                    throw;
                }
            }
        }

        /// <summary>
        /// Get the profile attributed definition associated with the specified type
        /// </summary>
        /// <param name="datatypeEnum">The type for definition</param>
        /// <returns>The profile attribute definition</returns>
        public VGIProfileAttributeDefinition GetProfileAttributeDefinition(VGCommonProfileDataType datatypeEnum)
        {
            // The request carries only a VGCommonProfileDataType enum value. The reply is decoded
            // as the VGIProfileAttributeDefinition interface type, so the caller works with the
            // definition through that interface.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // Even a plain enum value goes through the keyed serializer, so this call uses
                    // the same encoding and key as the object-based calls.
                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(datatypeEnum, this._key);
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGIProfileAttributeDefinition>(client.GetProfileAttributeDefinition(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // The data type value is passed unchanged to the retry, which rebuilds the
                    // request from it.
                    return this.GetProfileAttributeDefinition(datatypeEnum);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Make Custom Action for group profile attribute
        /// </summary>
        /// <param name="customAction">Definition of the custom action</param>
        /// <returns>Result of custom action</returns>
        public VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> MakeCustomActionGroupProfileAttribute(
            VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> customAction)
        {
            // Takes the same parameter type as the group overload of
            // MakeCustomActionRoleProfileAttribute. The difference is that it calls the client's
            // MakeCustomActionGroupProfileAttribute operation.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(customAction, this._key);
                    // The reply is decoded as the group-payload custom action, and the caller
                    // reads the action's results from this returned instance.
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomGroupProfileAttribute>>(client.MakeCustomActionGroupProfileAttribute(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // A recursive call by this method's own name. It cannot bind to the similarly
                    // typed overload above, because that overload has a different name.
                    return this.MakeCustomActionGroupProfileAttribute(customAction);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Make custom action for auditing
        /// </summary>
        /// <param name="customAction">The custom action definition</param>
        /// <returns>The custom action definition with return paramters</returns>
        public VGICraftCustomAction<VGCraftCustomActionAuditing> MakeCustomActionAuditing(
            VGICraftCustomAction<VGCraftCustomActionAuditing> customAction)
        {
            // Sends an auditing custom action, with payload VGCraftCustomActionAuditing, and
            // returns the action decoded from the service reply.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The auditing action and its payload are serialized together with _key into
                    // the single request array.
                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(customAction, this._key);
                    // The reply is decoded to the same closed generic type that was sent, so the
                    // results come back as an auditing custom action.
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionAuditing>>(client.MakeCustomActionAuditing(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // Retries with the identical action object. Each attempt serializes it again,
                    // so any change made to it between attempts would be sent.
                    return this.MakeCustomActionAuditing(customAction);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Make custom action for event log
        /// </summary>
        /// <param name="customAction">The custom aciton</param>
        /// <returns>The gotten result</returns>
        public VGICraftCustomAction<VGCraftCustomEventLog> MakeCustomActionEventLog(
            VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            // Sends an event-log custom action, with payload VGCraftCustomEventLog, and returns
            // the action decoded from the reply.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // Serialization of the event-log action uses the shared _key, the same key the
                    // decoding below relies on.
                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(customAction, this._key);
                    // The decoded reply has the same generic type as the argument, so callers can
                    // treat the request and the result uniformly.
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomEventLog>>(client.MakeCustomActionEventLog(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // Retries the event-log action under the same rule: only a
                    // CommunicationException combined with a true switch result leads here.
                    return this.MakeCustomActionEventLog(customAction);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Get monitoring graph data associated with the specifed custom action
        /// </summary>
        /// <param name="customAction">The custom action defintion</param>
        /// <returns>The result</returns>
        public VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> GetMonitoringGraphData(
            VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> customAction)
        {
            // Sends a monitoring-graph custom action, with payload
            // VGCraftCustomMonitoringGraphCustomAction. The graph data comes back inside the
            // action decoded from the reply.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(customAction, this._key);
                    // The service's GetMonitoringGraphData reply is decoded with _key into the
                    // monitoring-graph custom action type.
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>>(client.GetMonitoringGraphData(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // The retry asks for the graph data again with the same action, through the
                    // client obtained on the new attempt.
                    return this.GetMonitoringGraphData(customAction);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Run workflow process sequence for a following criteria
        /// </summary>
        /// <param name="workFlowProcessParam">WorkFlow process param to find matching processes</param>
        public void RunWorkFlowProcessSequence(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam)
        {
            // Sends finder parameters for workflow processes and asks the service to run the
            // matching process sequence. Nothing is returned.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The finder parameters, a VGCraftFinderParams of VGWorkFlowProcessFinder, are
                    // serialized whole with _key.
                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(workFlowProcessParam, this._key);
                    // No reply is read. Success is only the absence of an exception, and any
                    // outcome of the run is not visible to this method.
                    client.RunWorkFlowProcessSequence(objectSerialized);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // A retry sends the same criteria again through the client obtained on the new
                    // attempt.
                    this.RunWorkFlowProcessSequence(workFlowProcessParam);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Create a workflow process
        /// </summary>
        /// <param name="processInfo">Process information</param>
        /// <returns>The created Workflow process</returns>
        public VGWorkFlowProcessInformation CreateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            // Creates a workflow process from processInfo and returns the process information
            // decoded from the service reply.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The full process information object is serialized with _key as the request
                    // body.
                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(processInfo, this._key);
                    // The created process is the object decoded from the reply, not the
                    // processInfo argument. Callers should keep the returned one.
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGWorkFlowProcessInformation>(client.CreateWorkFlowProcess(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // The retry passes the same processInfo, serialized again on the next attempt.
                    return this.CreateWorkFlowProcess(processInfo);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Update a workflow process
        /// </summary>
        /// <param name="processInfo">Process information</param>
        /// <returns>The updated process</returns>
        public VGWorkFlowProcessInformation UpdateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            // Same pattern as CreateWorkFlowProcess, calling the service's UpdateWorkFlowProcess
            // operation with the serialized process information.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(processInfo, this._key);
                    // The updated process returned is decoded from the reply with _key, as its own
                    // VGWorkFlowProcessInformation.
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGWorkFlowProcessInformation>(client.UpdateWorkFlowProcess(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // Retry rule as elsewhere: another attempt only while SwitchingEndpointAddress
                    // returns true after a CommunicationException.
                    return this.UpdateWorkFlowProcess(processInfo);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Find workflow processes matching a criteria
        /// </summary>
        /// <param name="workFlowProcessParam">Param for search</param>
        /// <returns>A list of processes matching criteria</returns>
        public VGCraftList<VGWorkFlowProcessInformation> FindWorkFlowProcesses(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam)
        {
            // Searches workflow processes with finder parameters and returns the matches as a
            // VGCraftList decoded from the reply.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The same VGWorkFlowProcessFinder parameter type as
                    // RunWorkFlowProcessSequence. Here the matches are returned and nothing is
                    // run.
                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(workFlowProcessParam, this._key);
                    // The whole result list comes back as one serialized reply, decoded at once
                    // into VGCraftList of VGWorkFlowProcessInformation.
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGWorkFlowProcessInformation>>(client.FindWorkFlowProcesses(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // The retry repeats the full search with the same parameters and returns its
                    // list.
                    return this.FindWorkFlowProcesses(workFlowProcessParam);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Find workflow process instances matching a criteria
        /// </summary>
        /// <param name="workFlowProcessInstanceParam">Param for search</param>
        /// <returns>A list of processes matching criteria</returns>
        public VGCraftList<VGWorkFlowProcessInstanceInformation> FindWorkFlowProcessInstances(VGCraftFinderParams<VGWorkFlowProcessInstanceFinder> workFlowProcessInstanceParam)
        {
            // Searches workflow process instances, using VGWorkFlowProcessInstanceFinder criteria,
            // and returns the matches as a decoded list.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The instance finder parameters are serialized whole with _key.
                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(workFlowProcessInstanceParam, this._key);
                    // The reply is decoded into VGCraftList of
                    // VGWorkFlowProcessInstanceInformation, so the entries are instance records,
                    // not process definitions.
                    return Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGWorkFlowProcessInstanceInformation>>(client.FindWorkFlowProcessInstances(objectSerialized), this._key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // The retry sends the same instance criteria again and returns whatever list
                    // that attempt decodes.
                    return this.FindWorkFlowProcessInstances(workFlowProcessInstanceParam);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Delete a workflow process
        /// </summary>
        /// <param name="processInfo">The process informmations having id property set</param>
        public void DeleteWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            // Deletes a workflow process identified by processInfo. Like
            // DeleteGroupProfileAttribute, it reads no reply.
            try
            {
                VGService.VGPrivateWebService client = this.getClient();
                using (new OperationContextScope(client.InnerChannel))
                {
                    // create the header with the token and add it in context
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

                    // The whole processInfo object is serialized, even though the delete is
                    // described by its id property.
                    byte[] objectSerialized = Talmerex.VisualGuard.Security.VGServer.VGPrivateServiceSerializeHelper.Serialize(processInfo, this._key);
                    // The service call's outcome is not inspected. Returning normally is the only
                    // sign that the delete call completed.
                    client.DeleteWorkFlowProcess(objectSerialized);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // The retry deletes with the same processInfo through the client obtained on
                    // the new attempt.
                    this.DeleteWorkFlowProcess(processInfo);
                }
                else
                {
                    // Without a switch, the CommunicationException reaches the caller with its
                    // original stack trace.
                    throw;
                }
            }
        }
    }
}
