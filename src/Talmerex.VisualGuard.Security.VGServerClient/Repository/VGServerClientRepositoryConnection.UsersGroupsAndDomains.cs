/*
 * Forwards user, group and domain operations of this repository connection to a remote service,
 * with one round trip per method. Every method follows the same path. It gets the service client
 * from getClient and opens an OperationContextScope on that client's channel. It attaches a
 * VGToken header and a VGApplicationId header built from appId. It serializes the argument with
 * _key, calls the matching service operation, and deserializes the byte reply with the same _key.
 * A CommunicationException is traced; when SwitchingEndpointAddress returns true the whole method
 * runs again with its original arguments, otherwise the exception is rethrown. Integer and Guid
 * arguments are sent unencoded, and only the reply goes through the helper.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.VGServerClient.VGService;
using Talmerex.VisualGuard.Security.VGServer;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System;

namespace Talmerex.VisualGuard.Security.VGServerClient.Repository
{
    /// <summary>
    /// IRepositoryConnection implementation for ServerClient mode
    /// </summary>
    internal sealed partial class VGServerClientRepositoryConnection : VGICraftConnection, VGICraftConnectionClientProvider
    {
        /// @cond undocumented

        /// <summary>
        /// Find all user in the repository by user finder.
        /// </summary>
        /// <param name="param"> User finder</param>
        /// <returns> Filtered list of principals</returns>
        public VGCraftList<VGCraftPrincipal> FindUsers(VGCraftFinderParams<VGUserFinder> param)
        {
            // Only CommunicationException is caught below. Any other exception thrown inside this
            // block, including one raised while serializing the request or deserializing the
            // reply, leaves the method at once without a trace call or retry.
            try
            {
                // A client is fetched on every call, so a retry goes through getClient again
                // rather than reusing a reference kept from the failed attempt.
                VGPrivateWebService client = getClient();
                // Creating the scope makes OperationContext.Current point to a context bound to
                // this channel. Headers added to it travel with the service call made inside the
                // block. Disposing the scope when the block ends restores the previous context, so
                // these headers are not carried into later calls.
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    // The token is read through GetVGToken on each attempt, so a retried call
                    // sends whatever that method returns at that moment. The header name and
                    // namespace strings must match what the service reads, so changing them here
                    // alone would break the exchange.
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    // appId is sent in its string form. These same two headers are added in this
                    // order by every method in this file before its service call.
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The finder parameters are serialized with _key before sending, and the reply
                    // is decoded below with the same _key, so both directions depend on this one
                    // value.
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(param, _key);
                    // The service replies with bytes that are turned back into a list of
                    // principals. Returning from inside the using block disposes the scope only
                    // after deserialization has finished.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGCraftPrincipal>>(client.FindUsers(serializedResult), _key);
                }
            }
            catch (CommunicationException ex)
            {
                // The exception is traced before the retry decision, so every failed attempt is
                // logged, including those that are then retried.
                VGTrace.TraceException(ex);
                // True leads to a retry of the whole method; false means the caught exception is
                // rethrown unchanged.
                if (SwitchingEndpointAddress())
                {
                    // The retry is a recursive call with the same finder, so it repeats every step
                    // above with a new client lookup, a new scope and fresh headers. Each further
                    // failure for which SwitchingEndpointAddress returns true adds one more nested
                    // call.
                    return FindUsers(param);
                }
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the communication failure itself rather than a wrapper.
                throw;
            }
        }

        /// <summary>
        /// Create custom action for user
        /// </summary>
        /// <param name="customActionUser">Custom action user</param>
        /// <returns>VGICraftCustomAction of VGCraftCustomActionUser</returns>
        public VGICraftCustomAction<VGCraftCustomActionUser> MakeCustomActionUser(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            // Same round trip as FindUsers, applied to a user custom action. The caller should use
            // the returned object, because deserialization builds a separate instance from the one
            // passed in.
            try
            {
                VGPrivateWebService client = getClient();
                // The scope is not bound to a variable here. The using statement still disposes it
                // when the block ends, which restores the previous OperationContext just as in the
                // other methods.
                using (new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The custom action object is serialized as a whole with _key and sent as the
                    // request body.
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(customActionUser, _key);
                    // The reply is decoded as the same custom action type that was sent, with the
                    // same _key.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionUser>>(client.MakeCustomActionUser(serializedResult), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    // The retry passes the same customActionUser argument, so the second attempt
                    // serializes it again from its current state.
                    return MakeCustomActionUser(customActionUser);
                }
                throw;
            }
        }

        /// <summary>
        /// Get number of users.
        /// </summary>
        /// <returns>Number of users.</returns>
        public int GetNumberOfUser()
        {
            // There is no argument to encode; only the count returned by the service goes through
            // the helper.
            try
            {
                VGPrivateWebService client = getClient();
                using (new OperationContextScope((IContextChannel)client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // Even a single integer arrives as encoded bytes and must be deserialized with
                    // _key into an int before it is returned.
                    return VGPrivateServiceSerializeHelper.Deserialize<int>(client.GetNumberOfUser(), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    // With no arguments to carry, the retry simply restarts the whole request from
                    // a fresh client lookup.
                    return GetNumberOfUser();
                }
                throw;
            }
        }

        /// <summary>
        /// Create a group in the repository.
        /// </summary>
        /// <param name="group"> Group to create. </param>
        /// <returns> Created group.</returns>
        public VGGroupInformation CreateGroup(VGGroupInformation group)
        {
            // Creates the group remotely and returns the copy decoded from the service reply. Any
            // values the service fills in are visible only on that returned object, because the
            // argument was only serialized and sent.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The whole group object is serialized with _key as the create request.
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(group, _key);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGGroupInformation>(client.CreateGroup(serializedResult), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    // The retry serializes the same group object again and repeats the create
                    // request through a new scope and fresh headers.
                    return CreateGroup(group);
                }
                throw;
            }
        }

        /// <summary>
        /// Get a page of all groups.
        /// </summary>
        /// <param name="pageIndex">page index of the groups</param>
        /// <param name="pageSize">size of the page</param>
        /// <returns>The groups.</returns>
        public VGCraftList<VGGroupInformation> GetAllGroup(int pageIndex, int pageSize)
        {
            // pageIndex and pageSize go straight to the service as plain integers. No range check
            // is made here, so what a page index means, and what happens for zero, negative or
            // oversized values, is decided by the service.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The requested page comes back as one encoded list that is deserialized in a
                    // single step.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGGroupInformation>>(client.GetAllGroup(pageIndex, pageSize), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    // The retry reuses the same page coordinates, so the caller still receives the
                    // page it asked for or the rethrown exception.
                    return GetAllGroup(pageIndex, pageSize);
                }
                throw;
            }
        }

        /// <summary>
        /// Get the root groups.
        /// </summary>
        /// <returns>The root groups</returns>
        public VGCraftList<VGGroupInformation> GetRootGroups()
        {
            // Takes no input; the returned list is the only payload that passes through the
            // serialize helper.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The root group list is decoded from the reply with _key.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGGroupInformation>>(client.GetRootGroups(), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    return GetRootGroups();
                }
                throw;
            }
        }

        /// <summary>
        /// Get all groups to which a user is affected.
        /// </summary>
        /// <param name="user"> User friendly information. </param>
        /// <returns> Affected groups.</returns>
        public VGCraftList<VGGroupInformation> GetAllGroupsByUser(VGIPrincipalInformation user)
        {
            // The whole user object is serialized and sent, not just an identifier.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(user, _key);
                    // This calls the remote GetAllGroupsByUser operation. The next method differs
                    // only in calling GetGroupsByUser, so any difference between their results
                    // comes from the service.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGGroupInformation>>(client.GetAllGroupsByUser(serializedResult), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    // On retry the same user object is serialized and sent again.
                    return GetAllGroupsByUser(user);
                }
                throw;
            }
        }

        /// <summary>
        /// Get groups to which a user is affected.
        /// </summary>
        /// <param name="user"> User friendly information. </param>
        /// <returns> Affected groups.</returns>
        public VGCraftList<VGGroupInformation> GetGroupsByUser(VGIPrincipalInformation user)
        {
            // Identical to GetAllGroupsByUser apart from the remote operation invoked; see that
            // method for the request and reply handling.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(user, _key);
                    // The reply from the remote GetGroupsByUser operation is decoded as a list of
                    // groups with _key.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGGroupInformation>>(client.GetGroupsByUser(serializedResult), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    return GetGroupsByUser(user);
                }
                throw;
            }
        }

        /// <summary>
        /// Get child groups from another group.
        /// </summary>
        /// <param name="group"> Group from where child group will be research. </param>
        /// <returns> Child group.</returns>
        public VGCraftList<VGGroupInformation> GetDescendantGroupsFromGroup(VGGroupInformation group)
        {
            // Paired with GetAllDescendantGroupsFromGroup below. Both send the serialized group
            // and decode a group list, and only the remote operation name differs.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(group, _key);
                    // The reply of the remote GetDescendantGroupsFromGroup operation is decoded
                    // into a group list.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGGroupInformation>>(client.GetDescendantGroupsFromGroup(serializedResult), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    return GetDescendantGroupsFromGroup(group);
                }
                throw;
            }
        }

        /// <summary>
        /// Get all descendant groups from another group.
        /// </summary>
        /// <param name="group"> Group from where descendant group will be research. </param>
        /// <returns> Descendant group.</returns>
        public VGCraftList<VGGroupInformation> GetAllDescendantGroupsFromGroup(VGGroupInformation group)
        {
            // Same request and reply shape as GetDescendantGroupsFromGroup, but it calls the
            // remote GetAllDescendantGroupsFromGroup operation.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(group, _key);
                    // The descendant list is decoded from the reply with _key.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGGroupInformation>>(client.GetAllDescendantGroupsFromGroup(serializedResult), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    return GetAllDescendantGroupsFromGroup(group);
                }
                throw;
            }
        }

        /// <summary>
        /// Returns the group corresponding at an identifier.
        /// </summary>
        /// <param name="groupId"> Identifier corresponding to the group Research. </param>
        /// <returns> Group corresponding at an identifier</returns>
        public VGGroupInformation GetGroup(Guid groupId)
        {
            // The Guid goes to the service unencoded; only the returned group is deserialized.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The reply is decoded as a single group. What comes back for an unknown
                    // identifier depends on what the service and the helper produce.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGGroupInformation>(client.GetGroup(groupId), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    // The retry asks again for the same groupId.
                    return GetGroup(groupId);
                }
                throw;
            }
        }

        /// <summary>
        /// Update a group according to one information sent by user.
        /// </summary>
        /// <param name="group"> Group to update. </param>
        /// <returns> A group updated.</returns>
        public VGGroupInformation UpdateGroup(VGGroupInformation group)
        {
            // Returns the group decoded from the service reply. The argument object is only
            // serialized, so this method leaves it unchanged.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(group, _key);
                    // The updated group is taken from the reply, not from the argument.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGGroupInformation>(client.UpdateGroup(serializedResult), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    return UpdateGroup(group);
                }
                throw;
            }
        }

        /// <summary>
        /// Delete a group the repository.
        /// </summary>
        /// <param name="group"> Group to delete. The only used property of the information is the identifier.</param>
        public void DeleteGroup(VGGroupInformation group)
        {
            // No reply is decoded, so success is signalled only by returning without an exception.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The entire group object is serialized and sent, even though only its
                    // identifier is documented as being used.
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(group, _key);
                    client.DeleteGroup(serializedResult);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                // Written as if/else because there is nothing to return. After a retry that
                // succeeds, the method falls through and ends normally; only when no switch
                // happens is the exception rethrown.
                if (SwitchingEndpointAddress())
                {
                    DeleteGroup(group);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Refresh information about a group with information of the repository.
        /// </summary>
        /// <param name="group"> Group to refresh. </param>
        /// <returns> Group refreshed.</returns>
        public VGGroupInformation RefreshGroup(VGGroupInformation group)
        {
            // Sends the group and returns the copy of it decoded from the service reply as a new
            // object. The passed-in group keeps its old values, so callers must use the return
            // value.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(group, _key);
                    // The refreshed group is built from the remote RefreshGroup reply with _key.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGGroupInformation>(client.RefreshGroup(serializedResult), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    return RefreshGroup(group);
                }
                throw;
            }
        }

        /// <summary>
        /// Create custom action for group
        /// </summary>
        /// <param name="customAction">Custom action group</param>
        /// <returns>a customAction group</returns>
        public VGICraftCustomAction<VGCraftCustomActionGroup> MakeCustomActionGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
        {
            // Group counterpart of MakeCustomActionUser. It follows the same serialize, call and
            // deserialize sequence with the group custom action type.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(customAction, _key);
                    // The reply is decoded as the same custom action type that was sent.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionGroup>>(client.MakeCustomActionGroup(serializedResult), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    return MakeCustomActionGroup(customAction);
                }
                throw;
            }
        } 

        /// <summary>
        /// Create a domain.
        /// </summary>
        /// <param name="domain">Domain to create</param>
        /// <returns>Domain created</returns>
        public VGDomainInformation CreateDomain(VGDomainInformation domain)
        {
            // Creates the domain remotely and returns the copy decoded from the reply; the
            // argument is only read for serialization.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(domain, _key);
                    // The created domain comes from the remote CreateDomain reply, decoded with
                    // _key.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGDomainInformation>(client.CreateDomain(serializedResult), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    return CreateDomain(domain);
                }
                throw;
            }
        }

        /// <summary>
        /// Get a domain.
        /// </summary>
        /// <param name="domainId">id of the domain to get</param>
        /// <returns>The domain</returns>
        public VGDomainInformation GetDomain(Guid domainId)
        {
            // Like GetGroup, the Guid is passed unencoded and only the returned domain goes
            // through the helper.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The reply is decoded as a single domain object.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGDomainInformation>(client.GetDomain(domainId), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    return GetDomain(domainId);
                }
                throw;
            }
        }

        /// <summary>
        /// Update a domain.
        /// </summary>
        /// <param name="domain">domain to update with new information</param>
        /// <returns>the domain updated</returns>
        public VGDomainInformation UpdateDomain(VGDomainInformation domain)
        {
            // Sends the domain with its new values and returns the version decoded from the
            // service reply.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] serializedResult = VGPrivateServiceSerializeHelper.Serialize(domain, _key);
                    // The caller receives the decoded reply, not the argument object.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGDomainInformation>(client.UpdateDomain(serializedResult), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    return UpdateDomain(domain);
                }
                throw;
            }
        }

        /// <summary>
        /// Get all domains
        /// </summary>
        /// <param name="pageIndex">page index of the domains</param>
        /// <param name="pageSize">size of the page</param>
        /// <returns>The domains.</returns>
        public VGCraftList<VGDomainInformation> GetAllDomains(int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are forwarded unencoded with no local validation, as in
            // GetAllGroup.
            try
            {
                VGPrivateWebService client = getClient();
                using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGToken", @"urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(
                       MessageHeader.CreateHeader("VGApplicationId", @"urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The domain page arrives as one encoded list that is deserialized with _key.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGDomainInformation>>(client.GetAllDomains(pageIndex, pageSize), _key);
                }
            }
            catch (CommunicationException ex)
            {
                VGTrace.TraceException(ex);
                if (SwitchingEndpointAddress())
                {
                    // The retry requests the same page again. As in every other method here, a
                    // false result from SwitchingEndpointAddress ends in the rethrow below.
                    return GetAllDomains(pageIndex, pageSize);
                }
                throw;
            }
        }

        /// @endcond
    }
}
