/*
 * Forwards profile-attribute, module mapping, token, custom action, principal count and role
 * profile-attribute requests to a remote WCF service, each public method calling the client
 * operation of the same name. Each method gets a proxy from getClient and opens an
 * OperationContextScope on its channel. Inside that scope it attaches a VGToken header and a
 * VGApplicationId header, encodes the request with VGPrivateServiceSerializeHelper and _key unless
 * the value is sent raw, and decodes the reply with the same key. A CommunicationException is
 * traced, then SwitchingEndpointAddress decides whether the same method is called again with the
 * same arguments or the exception is rethrown. The methods share no state of their own beyond the
 * class's getClient, GetVGToken, appId and _key members.
 */
using System;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.VGServer;
using Talmerex.VisualGuard.Security.VGServerClient.VGService;

namespace Talmerex.VisualGuard.Security.VGServerClient.Repository
{
    internal sealed partial class VGServerClientRepositoryConnection : VGICraftConnection, VGICraftConnectionClientProvider
    {

        /// <summary>
        /// Looks up one profile attribute by name. The name goes through
        /// VGPrivateServiceSerializeHelper.Serialize with _key before it is sent, and the byte
        /// reply is turned back into a VGProfileAttributeInformation with Deserialize and the same
        /// key.
        /// </summary>
        public VGProfileAttributeInformation GetProfileAttributeByName(string profileAttributeName)
        {
            // The try encloses the whole exchange, including getClient and header creation, so any
            // CommunicationException raised inside it goes down the same trace-and-retry path,
            // whether it comes from building the client or from the remote call itself.
            try
            {
                // The proxy is fetched inside the try on every entry, so a retry after
                // SwitchingEndpointAddress calls getClient again instead of reusing this local.
                VGPrivateWebService client = getClient();

                // OperationContextScope makes OperationContext.Current refer to this channel until
                // the using block ends. Headers added to OutgoingMessageHeaders inside it go out
                // with calls made on this channel within the scope, and disposing the scope
                // restores the previous context.
                using (OperationContextScope scope = new
                       OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    // Both headers must be added before the client call below, because a header
                    // added after the call would not be part of that message. GetVGToken is
                    // evaluated again on every call and every retry.
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    // The application id is sent as the string from appId.ToString(), not as a
                    // typed value.
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    // Unlike the moduleName sent by GetAllModuleProfileMappedAttributes and
                    // GetPrincipalCount, this string argument is encoded with _key rather than
                    // passed as plain text.
                    byte[] encodedProfileAttributeName = VGPrivateServiceSerializeHelper.
                        Serialize(profileAttributeName, _key);

                    // Decoding happens inside the scope. An exception from Deserialize that is not
                    // a CommunicationException is not caught here, so it leaves the method with no
                    // trace and no retry.
                    return VGPrivateServiceSerializeHelper.
                        Deserialize<VGProfileAttributeInformation>(
                        client.GetProfileAttributeByName(encodedProfileAttributeName), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                // In WCF, FaultException types derive from CommunicationException, so a fault
                // returned by the service is traced and can trigger an endpoint switch just like a
                // transport failure.
                VGTrace.TraceException(errorEx);
                // By the time this runs the using block has been left and its scope disposed, so
                // the retry opens a scope of its own. Example: the first attempt throws,
                // SwitchingEndpointAddress returns true, the nested call succeeds and its result
                // is returned from here. If it returns false, the original exception is rethrown
                // instead.
                if (SwitchingEndpointAddress())
                {
                    // The retry is a recursive call with the unchanged argument. It repeats only
                    // while every failure is followed by SwitchingEndpointAddress returning true,
                    // so that method alone decides how many attempts are made and how deep the
                    // recursion goes.
                    return GetProfileAttributeByName(profileAttributeName);
                }
                else
                {
                    // A bare throw rethrows errorEx and keeps its original stack trace.
                    throw;
                }
            }
        }

        /// <summary>
        /// Sends a whole profile attribute object, encoded with _key, to the service's delete
        /// operation. Nothing is returned, so the caller learns of success only because no
        /// exception is thrown.
        /// </summary>
        public void DeleteProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new
                    OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    // A SOAP header is identified by its name and namespace together, so changing
                    // either string here produces a different header.
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    // The whole attribute object is encoded, not just an identifier.
                    byte[] encodedProfileAttribute = VGPrivateServiceSerializeHelper.
                        Serialize(profileAttribute, _key);

                    client.DeleteProfileAttribute(encodedProfileAttribute);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    // For a void method the retry's outcome becomes this method's outcome. If the
                    // nested call completes, control falls out of the catch and the method returns
                    // normally. If it throws, that newer exception propagates instead of errorEx.
                    // The same encoded attribute is sent again to whatever endpoint getClient now
                    // yields.
                    DeleteProfileAttribute(profileAttribute);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Fetches one page of profile attributes. pageIndex and pageSize go to the client as plain
        /// ints, not encoded, and only the reply is decoded with _key into a VGCraftList. No range
        /// check is made here, so zero or negative values reach the service unchanged.
        /// </summary>
        public VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new
                    OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    // The list type given to Deserialize fixes what the reply bytes are read as,
                    // and any failure of that decoding surfaces from here.
                    return VGPrivateServiceSerializeHelper.
                        Deserialize<VGCraftList<VGProfileAttributeInformation>>(
                        client.GetAllProfileAttributes(pageIndex, pageSize), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    // The retry asks for the same pageIndex and pageSize, so after an endpoint
                    // switch the page requested is the one originally asked for.
                    return GetAllProfileAttributes(pageIndex, pageSize);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the mapped profile attributes of a module. moduleName is passed to the client as
        /// a plain string, not encoded with _key, while the reply is still decoded with _key. A
        /// null or empty name is forwarded as it is.
        /// </summary>
        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributes(string moduleName)
        {
            try
            {

                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new
                   OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    return VGPrivateServiceSerializeHelper.
                        Deserialize<VGCraftList<VGModuleMappedProfileInformation>>(
                        client.GetAllModuleProfileMappedAttributes(moduleName), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    // The retry passes the same plain moduleName, and the same headers are rebuilt
                    // inside the new scope.
                    return GetAllModuleProfileMappedAttributes(moduleName);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns mapped profile attributes selected by a profile attribute id rather than by
        /// module name. Unlike the name-based lookup, the id is encoded with _key, so the request
        /// carries bytes instead of the raw Guid.
        /// </summary>
        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(
            Guid profileAttributeID)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new
                   OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    // Guid.Empty is encoded and sent like any other value, since nothing here
                    // checks the id.
                    byte[] encodedProfileAttributeID = VGPrivateServiceSerializeHelper.Serialize(
                            profileAttributeID, _key);

                    return VGPrivateServiceSerializeHelper.Deserialize<
                        VGCraftList<VGModuleMappedProfileInformation>>(
                        client.GetAllModuleProfileMappedAttributesByProfileAttributeID(
                        encodedProfileAttributeID), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    // The same Guid is sent again on retry, so the result after a switch answers
                    // the original question.
                    return GetAllModuleProfileMappedAttributesByProfileAttributeID(profileAttributeID);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Deletes one module-to-profile mapping by sending the whole encoded mapping object. Like
        /// DeleteProfileAttribute, it returns nothing and reports failure only through exceptions.
        /// </summary>
        public void DeleteModuleProfileMappedAttribute(VGModuleMappedProfileInformation vgMappedProfileAttribute)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new
                    OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    byte[] encodedMappedAttribute = VGPrivateServiceSerializeHelper.
                        Serialize(vgMappedProfileAttribute, _key);

                    // This is the only remote call in the method, so a CommunicationException
                    // caught below comes from getClient, header creation or this call.
                    client.DeleteModuleProfileMappedAttribute(encodedMappedAttribute);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    DeleteModuleProfileMappedAttribute(vgMappedProfileAttribute);
                }
                else
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Creates a mapping from the finder parameters and returns the
        /// VGModuleMappedProfileInformation decoded from the reply. The caller must use the return
        /// value to see what the service sent back, because createParam is only encoded and sent.
        /// </summary>
        public VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(
            VGCraftFinderParams<ProfileMappedAttributeCreator> createParam)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new
                    OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    // The parameter object is encoded as a single byte array with _key.
                    byte[] encodedData = VGPrivateServiceSerializeHelper.Serialize(createParam, _key);

                    return VGPrivateServiceSerializeHelper.
                        Deserialize<VGModuleMappedProfileInformation>(
                        client.CreateModuleProfileMappedAttribute(encodedData), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    // A retry sends the same create request again, with unchanged parameters, to
                    // the endpoint in use after the switch.
                    return CreateModuleProfileMappedAttribute(createParam);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Lists a module's profile attributes as VGIdentityModuleProfileAttribute items. Unlike
        /// GetAllModuleProfileMappedAttributes and GetPrincipalCount, this method encodes
        /// moduleName with _key before sending it.
        /// </summary>
        public VGCraftList<VGIdentityModuleProfileAttribute> GetAllModuleProfileAttributes(string moduleName)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new
                    OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    byte[] encodedModuleName = VGPrivateServiceSerializeHelper.Serialize(moduleName, _key);

                    return VGPrivateServiceSerializeHelper.
                        Deserialize<VGCraftList<VGIdentityModuleProfileAttribute>>(
                        client.GetAllModuleProfileAttributes(encodedModuleName), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    // The retry encodes moduleName again from the original string; no encoded
                    // bytes are kept from the failed attempt.
                    return GetAllModuleProfileAttributes(moduleName);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Retrieves a VGProfileValueCollection for the given VGCraftParams. The parameters are
        /// encoded as one byte array, and the collection is decoded from the reply bytes with the
        /// same key.
        /// </summary>
        public VGProfileValueCollection GetProfileValues(VGCraftParams param)
        {
            try
            {
                VGPrivateWebService client = getClient();

                using (OperationContextScope scope = new
                    OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    byte[] encodedParam = VGPrivateServiceSerializeHelper.
                        Serialize(param, _key);

                    return VGPrivateServiceSerializeHelper.
                        Deserialize<VGProfileValueCollection>(
                        client.GetProfileValues(encodedParam), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                // The trace is written before a switch is attempted, so each failed attempt,
                // including a failed retry, leaves its own trace entry.
                VGTrace.TraceException(errorEx);

                if (SwitchingEndpointAddress())
                {
                    return GetProfileValues(param);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Asks the service for details of the token described by tokenData. The VGToken header
        /// comes from GetVGToken and not from tokenData, so the token being queried and the token
        /// carried in the header are separate values.
        /// </summary>
        public VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            try
            {
                VGPrivateWebService client = getClient();

                using (OperationContextScope scope = new
                   OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    byte[] encodedTokenData = VGPrivateServiceSerializeHelper.
                        Serialize(tokenData, _key);

                    // The details come back as bytes and are decoded with _key into a
                    // VGTokenDataDetails.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGTokenDataDetails>(
                       client.GetVGTokenDetails(encodedTokenData), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    return GetVGTokenDetails(tokenData);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Deletes the token described by tokenData, encoded with _key. The header token is still
        /// produced by GetVGToken before the delete is sent, so it is independent of the argument.
        /// </summary>
        public void DeleteVGToken(VGTokenData tokenData)
        {
            try
            {
                VGPrivateWebService client = getClient();

                using (OperationContextScope scope = new
                   OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    byte[] encodedToken = VGPrivateServiceSerializeHelper.Serialize(tokenData, _key);

                    client.DeleteVGToken(encodedToken);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    // If the switch succeeds, the same token data is sent for deletion again, and
                    // a normal return from that call ends this method normally.
                    DeleteVGToken(tokenData);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Lists tokens. The query is a custom action object that is encoded whole, and the reply
        /// is decoded into a VGCraftList&lt;VGTokenData&gt;.
        /// </summary>
        public VGCraftList<VGTokenData> GetAllVGTokens(VGICraftCustomAction<VGCraftCustomTokenGet> customAction)
        {
            try
            {
                VGPrivateWebService client = getClient();

                using (OperationContextScope scope = new
                    OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));


                    byte[] encodedCustomAction = VGPrivateServiceSerializeHelper.Serialize(customAction, _key);

                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGTokenData>>(
                        client.GetAllVGTokens(encodedCustomAction), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    return GetAllVGTokens(customAction);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Sends a token-count custom action and returns the action decoded from the reply, which
        /// has the same declared type as the argument. The argument itself serves only as the
        /// request payload, so counts must be read from the return value.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomTokenCount> GetVGTokenCount(VGICraftCustomAction<VGCraftCustomTokenCount> customAction)
        {
            try
            {
                VGPrivateWebService client = getClient();

                using (OperationContextScope scope = new
                    OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));


                    byte[] encodedCustomAction = VGPrivateServiceSerializeHelper.Serialize(customAction, _key);

                    return VGPrivateServiceSerializeHelper.
                        Deserialize<VGICraftCustomAction<VGCraftCustomTokenCount>>(
                        client.GetVGTokenCount(encodedCustomAction), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    return GetVGTokenCount(customAction);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Sends a caching-system custom action and returns the action of the same declared type
        /// decoded from the reply. The returned instance is whatever Deserialize builds from the
        /// reply bytes.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomCachingSystemStatus> MakeCachingSystemAction(
            VGICraftCustomAction<VGCraftCustomCachingSystemStatus> customAction)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new
                    OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));


                    byte[] encodedCustomAction = VGPrivateServiceSerializeHelper.Serialize(customAction, _key);

                    return VGPrivateServiceSerializeHelper.Deserialize
                        <VGICraftCustomAction<VGCraftCustomCachingSystemStatus>>(
                        client.MakeCachingSystemAction(encodedCustomAction), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    // Retrying repeats the same caching action on the endpoint chosen by
                    // SwitchingEndpointAddress, so the action can reach the service more than
                    // once.
                    return MakeCachingSystemAction(customAction);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Sends a profile-attribute custom action through the same encode, call and decode
        /// sequence as the other custom action methods, and returns the decoded reply rather than
        /// the argument.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomProfileAttribute> MakeCustomActionProfileAttribute(VGICraftCustomAction<VGCraftCustomProfileAttribute> customAction)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new
                    OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    byte[] encodedCustomAction = VGPrivateServiceSerializeHelper.Serialize(customAction, _key);

                    return VGPrivateServiceSerializeHelper.
                        Deserialize<VGICraftCustomAction<VGCraftCustomProfileAttribute>>(
                        client.MakeCustomActionProfileAttribute(encodedCustomAction), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    return MakeCustomActionProfileAttribute(customAction);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns the principal count of a module. moduleName is sent as a plain string, and the
        /// result comes back encoded and is decoded with Deserialize&lt;int&gt; and _key. Example:
        /// if the reply decodes to 42, the method returns 42. After a switch, the count returned is
        /// the one from the new endpoint.
        /// </summary>
        public int GetPrincipalCount(string moduleName)
        {
            try
            {
                VGPrivateWebService client = getClient();

                using (OperationContextScope scope = new
                    OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    return VGPrivateServiceSerializeHelper.
                        Deserialize<int>(client.GetPrincipalCount(moduleName), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    // The count from the retry replaces the failed attempt; no partial value from
                    // the first attempt is kept.
                    return GetPrincipalCount(moduleName);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Sends a role profile attribute to the service's create operation and returns the
        /// VGRoleProfileAttributeInformation decoded from the reply rather than the object passed
        /// in.
        /// </summary>
        public VGRoleProfileAttributeInformation CreateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new
                    OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    byte[] encodedRoleProfileAttributeInformation = VGPrivateServiceSerializeHelper.
                        Serialize(roleProfileAttributeInformation, _key);

                    return VGPrivateServiceSerializeHelper.
                        Deserialize<VGRoleProfileAttributeInformation>(
                        client.CreateRoleProfileAttribute(encodedRoleProfileAttributeInformation), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    // A retry resends the same create request with unchanged data, so the returned
                    // object is the one decoded from the reply to the nested call.
                    return CreateRoleProfileAttribute(roleProfileAttributeInformation);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Sends a role profile attribute to the service's update operation. The argument is
        /// encoded whole, and the reply is decoded into a new VGRoleProfileAttributeInformation.
        /// </summary>
        public VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new
                   OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGToken",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                        MessageHeader.CreateHeader("VGApplicationId",
                                                    "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

                    byte[] encodedRoleProfileAttributeInformation = VGPrivateServiceSerializeHelper.
                       Serialize(roleProfileAttributeInformation, _key);

                    // The caller must take the return value to see what the service sent back
                    // after the update.
                    return VGPrivateServiceSerializeHelper.
                        Deserialize<VGRoleProfileAttributeInformation>(
                        client.UpdateRoleProfileAttribute(
                        encodedRoleProfileAttributeInformation), _key);
                }
            }
            catch (CommunicationException errorEx)
            {
                VGTrace.TraceException(errorEx);
                if (SwitchingEndpointAddress())
                {
                    // After an endpoint switch, the same update is sent again, and its decoded
                    // reply becomes this method's result.
                    return UpdateRoleProfileAttribute(roleProfileAttributeInformation);
                }
                else
                {
                    throw;
                }
            }
        }
    }


}
