/*
 * Forwards web portal, permission, permission folder and permission set operations to a remote
 * service client obtained from getClient(), with every method following one shared pattern. Inside
 * an OperationContextScope on the client's channel, each method attaches two outgoing message
 * headers: the token from GetVGToken() and the appId field as text. It then turns object arguments
 * into bytes with VGPrivateServiceSerializeHelper and _key, calls the matching service operation,
 * and turns any returned bytes back into the typed result with the same key. A
 * CommunicationException is traced; if SwitchingEndpointAddress() then returns true, the same
 * method is called again with the same arguments, and otherwise the exception is rethrown.
 * Exceptions of any other type, including ones raised by the serialize helper, pass straight to
 * the caller without tracing or retry.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.VGServerClient.VGService;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Folder;
using System.ServiceModel;
using Talmerex.VisualGuard.Security.VGServer;
using System.ServiceModel.Channels;
using Talmerex.VisualGuard.Security.WebPortal;

namespace Talmerex.VisualGuard.Security.VGServerClient.Repository
{
	/// <summary>
	/// Represent a connection for VGServer WebService.
	/// </summary>
    internal sealed partial class VGServerClientRepositoryConnection : VGICraftConnection, VGICraftConnectionClientProvider
    {
		#region VGICraftConnection Members

		#region PermTree Web Portal

        /// <summary>
        /// Sends the portal to the service as bytes produced with _key and reads no reply, so
        /// success is signalled only by the absence of an exception. After a successful endpoint
        /// switch, the recursive call's own outcome, whether normal return or exception, is what
        /// the caller sees.
        /// </summary>
        public void DeleteWebPortal(VGWebPortalInformation webPortal)
        {
            try
            {
                // A client is requested on every attempt, so a retry after
                // SwitchingEndpointAddress() goes through getClient() again instead of reusing
                // this local.
                VGPrivateWebService webSrv = getClient();
                // The scope makes this client's channel the current OperationContext until it is
                // disposed. The headers added next therefore ride on the service call made inside
                // the block, and they are dropped when the block exits, including when a
                // CommunicationException leaves it before the catch runs.
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    // Headers must be added after the scope is entered and before the service
                    // call; outside the scope, OperationContext.Current would not refer to this
                    // channel's outgoing message.
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    // The application header is built from the appId field on each call, so it
                    // reflects the field's value at the moment of the request, not when the client
                    // was created.
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));                    
                    // The portal object is never sent as is; only the byte form made with _key
                    // crosses the wire.
                    byte[] bWebPortal = VGPrivateServiceSerializeHelper.Serialize(webPortal, _key);
                    webSrv.DeleteWebPortal(bWebPortal);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                // Suppose attempt 1 throws and SwitchingEndpointAddress() returns true: attempt 2
                // runs as a fresh call with a newly fetched client and scope. If attempt 2 also
                // throws and the switch now returns false, attempt 2's exception escapes its own
                // catch and then propagates out of attempt 1's catch unchanged, so the caller gets
                // the latest failure. Retries continue as long as the switch keeps returning true.
                if (this.SwitchingEndpointAddress())
                {
                    this.DeleteWebPortal(webPortal);
                }
                else
                {
                    // The bare throw keeps the original exception and its stack trace, and the
                    // trace call above has already recorded it.
                    throw;
                }
            }
        }

        /// <summary>
        /// pageIndex and pageSize reach the service unchanged, with no local range check. Whatever
        /// bytes come back are deserialized with _key as a VGCraftList of VGWebPortalInformation,
        /// so an empty page is whatever list the helper produces from those bytes.
        /// </summary>
        public VGCraftList<VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize)
        {
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The paging values are sent as plain service arguments; only the reply passes
                    // through the key-based helper.
                    byte[] bPermTree = webSrv.GetAllWebPortal(pageIndex, pageSize);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGWebPortalInformation>>(bPermTree, _key);                   
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // The retry returns the recursive call's result directly, so a list obtained
                    // after a switch reaches the caller exactly as if the first attempt had
                    // succeeded.
                    return this.GetAllWebPortal(pageIndex, pageSize);
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Looks up one portal by Guid. The id travels as a plain argument, and the returned bytes
        /// are deserialized with _key as a single VGWebPortalInformation.
        /// </summary>
        public VGWebPortalInformation GetWebPortal(Guid id)
        {
            try
            {
                VGPrivateWebService webSrv = getClient();                
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    byte[] bPermTree = webSrv.GetWebPortal(id);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGWebPortalInformation>(bPermTree, _key);                    
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
                if (this.SwitchingEndpointAddress())
                {
                    // The same id is passed to the retry; nothing about the failed attempt is
                    // carried over except the endpoint switch itself.
                    return this.GetWebPortal(id);
                }
                else
                {
                    throw;
                }
            }
        }

		#endregion

		#region Permission

		/// <summary>
		/// Create a permission with the specify permission params.
		/// </summary>
		/// <param name="permParam">Permission parameters.</param>
		/// <returns>Created permission.</returns>
		public VGIPermissionInformation CreatePermission(VGCraftFinderParams<VGPermissionCreator> permParam)
		{
			// The complete finder-params object is serialized with _key and sent in one piece. The
			// service's reply is deserialized and returned typed only as the interface
			// VGIPermissionInformation.
			try
			{
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // Serialization happens inside the scope, after the headers are set, so a
                    // failure in the helper leaves without any service call having been made.
                    byte[] bPermParam = VGPrivateServiceSerializeHelper.Serialize(permParam, _key);
                    byte[] bPerm = webSrv.CreatePermission(bPermParam);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGIPermissionInformation>(bPerm, _key);
                }
			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);

				// A successful switch re-sends the same permParam object, so a create that failed
				// with a communication error is issued again against the new endpoint.
				if (this.SwitchingEndpointAddress())
				{
					return this.CreatePermission(permParam);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Gets a permission by its id.
		/// </summary>
		/// <param name="id">Id of the permission to retrieve.</param>
		/// <returns>Permission.</returns>
        public VGIPermissionInformation GetPermissionById(Guid id)
        {
            // Fetches a single permission by Guid. The id is sent unserialized, and only the reply
            // goes through Deserialize with _key.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The id is passed to the service exactly as given; no local check is made for
                    // Guid.Empty.
                    byte[] bPerm = webSrv.GetPermissionById(id);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGIPermissionInformation>(bPerm, _key);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
				if (this.SwitchingEndpointAddress())
				{
					// The retry repeats the lookup with the identical id after the endpoint
					// switch.
					return this.GetPermissionById(id);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Update a permission.
		/// </summary>
		/// <param name="perm">Permission to update.</param>
		/// <returns>Updated permission.</returns>
        public VGIPermissionInformation UpdatePermission(VGIPermissionInformation perm)
        {
            // Sends the permission as keyed bytes and returns a new object deserialized from the
            // service's reply. The perm argument itself is not modified by this method, so callers
            // must use the return value to see the stored state.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // Serializing, calling and deserializing all happen within one scope, so both
                    // directions of the exchange use the same _key field value.
                    byte[] bPerm = VGPrivateServiceSerializeHelper.Serialize(perm, _key);
                    byte[] bRPerm = webSrv.UpdatePermission(bPerm);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGIPermissionInformation>(bRPerm, _key);
                }
			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
				if (this.SwitchingEndpointAddress())
				{
					// On a successful switch, the original perm object is serialized again from
					// scratch by the recursive call.
					return this.UpdatePermission(perm);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Delete a permission.
		/// </summary>
		/// <param name="perm">Permission to delete.</param>
        public void DeletePermission(VGIPermissionInformation perm)
        {
            // Removes a permission by sending the whole object as keyed bytes rather than just its
            // id; the method returns nothing and reads no reply.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The full permission object is serialized even though only deletion is
                    // requested, so any object the helper cannot serialize fails here before the
                    // service call.
                    byte[] bPerm = VGPrivateServiceSerializeHelper.Serialize(perm, _key);
                    webSrv.DeletePermission(bPerm);
                }
            }
            catch (CommunicationException ex)
            {
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);

				// The void retry simply re-invokes the method; completion without an exception
				// means the last attempt succeeded.
				if (this.SwitchingEndpointAddress())
				{
					this.DeletePermission(perm);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Gets all permission crafted by VGServer between a page.
		/// </summary>
		/// <param name="pageIndex">VGServer Page Index.</param>
		/// <param name="pageSize">VGServer Page Size.</param>
		/// <returns>List of VGPermission.</returns>
        public VGCraftList<VGIPermissionInformation> GetAllPermission(Int32 pageIndex, Int32 pageSize)
        {
            // Returns one page of permissions, passing pageIndex and pageSize to the service
            // unchanged and deserializing the reply with _key as a list of
            // VGIPermissionInformation.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // Paging is entirely the service's concern; this method neither validates nor
                    // adjusts the values, so zero or negative sizes reach it as given.
                    byte[] bPerms = webSrv.GetAllPermission(pageIndex, pageSize);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGIPermissionInformation>>(bPerms, _key);
                }
			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
				if (this.SwitchingEndpointAddress())
				{
                    // The retry reuses the same page coordinates, so the caller still receives the
                    // page it asked for, now read from the switched endpoint.
                    return this.GetAllPermission(pageIndex, pageSize);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Gets all the permission created according application id.
		/// </summary>
		/// <param name="applicationId">Permission application Id.</param>
		/// <param name="pageIndex">VGServer Page Index.</param>
		/// <param name="pageSize">VGServer Page Size.</param>
		/// <returns>Permission crafted by VGServer.</returns>
        public VGCraftList<VGIPermissionInformation> GetAllPermissionByAppId(Guid applicationId, Int32 pageIndex, Int32 pageSize)
        {
            // The applicationId argument filters the permissions on the service side and is
            // independent of the appId header. A caller can therefore ask for another
            // application's permissions while the header still carries this connection's own
            // appId.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // applicationId, pageIndex and pageSize all go through as plain arguments;
                    // only the returned list bytes use _key.
                    byte[] bPerms = webSrv.GetAllPermissionByAppId(applicationId, pageIndex, pageSize);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGIPermissionInformation>>(bPerms, _key);                    
                }
			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
				if (this.SwitchingEndpointAddress())
				{
                    // All three arguments are forwarded unchanged to the retry.
                    return this.GetAllPermissionByAppId(applicationId, pageIndex, pageSize);
				}
				else
				{
					throw;
				}
			}
		}

		#endregion

        #region Permission Folder 

        /// <summary>
        /// Creates a permission folder.
        /// </summary>
        /// <param name="applicationId">Permission application id.</param>
        /// <param name="parent">Folder parent id.</param>
        /// <param name="name">Folder name.</param>
        /// <param name="description">Folder description.</param>
        /// <returns>Created folder.</returns>
        public VGFolderInformation CreatePermissionFolder(Guid applicationId, Guid parent, String name, String description)
        {
			// Creates a folder from four plain values, the application id, the parent id and the
			// two strings, none of which pass through the key helper. Only the returned folder
			// bytes are deserialized with _key.
			try
			{
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // Null or empty name and description values are not checked here and go to the
                    // service as given.
                    byte[] bPerm = webSrv.CreatePermissionFolder(applicationId, parent, name, description);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGFolderInformation>(bPerm, _key);                    
                }
			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);

				if (this.SwitchingEndpointAddress())
				{
					// A communication failure followed by a successful switch sends the same
					// creation request again with the identical four values.
					return this.CreatePermissionFolder(applicationId, parent, name, description);
				}
				else
				{
					throw;
				}
			}
		}

        /// <summary>
        /// Updates a permission folder.
        /// </summary>
        /// <param name="folder">Folder information to update.</param>
        /// <returns>Updated folder.</returns>
        public VGFolderInformation UpdatePermissionFolder(VGFolderInformation folder)
        {
            // Sends the folder as keyed bytes and returns the folder deserialized from the
            // service's reply. That return value is a separate object from the folder argument.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // Unlike CreatePermissionFolder, the update sends a whole serialized
                    // VGFolderInformation, so every field of the object travels in the request.
                    byte[] bFolder = VGPrivateServiceSerializeHelper.Serialize(folder, _key);
                    byte[] bUpFolder = webSrv.UpdatePermissionFolder(bFolder);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGFolderInformation>(bUpFolder, _key);
                }
			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
				if (this.SwitchingEndpointAddress())
				{
                    // The retry serializes the same folder object again rather than reusing the
                    // bytes from the failed attempt.
                    return this.UpdatePermissionFolder(folder);
				}
				else
				{
					throw;
				}
			}
		}

        /// <summary>
        /// Deletes a permission folder.
        /// </summary>
        /// <param name="folder">Folder to delete.</param>
        public void DeletePermissionFolder(VGFolderInformation folder)
        {
            // Deletes a folder by sending the whole serialized folder object; no reply is read and
            // nothing is returned.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The serialization happens inside the scope, so a failing helper throws a
                    // non-communication exception that bypasses the retry logic.
                    byte[] bFolder = VGPrivateServiceSerializeHelper.Serialize(folder, _key);
                    webSrv.DeletePermissionFolder(bFolder);
                }
			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);

				// Retrying a void delete re-sends the same folder; the caller only learns of
				// failure through an exception from the final attempt.
				if (this.SwitchingEndpointAddress())
				{
					this.DeletePermissionFolder(folder);
				}
				else
				{
					throw;
				}
			}
		}

        /// <summary>
        /// Gets a permission folder.
        /// </summary>
        /// <param name="folderId">Folder id to retrieve.</param>
        /// <returns>Permission folder.</returns>
        public VGFolderInformation GetPermissionFolder(Guid folderId)
        {
            // Retrieves one folder by its Guid. The id goes as a plain argument, and the reply is
            // deserialized with _key into VGFolderInformation.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The folderId is not checked locally; an empty Guid is forwarded like any
                    // other.
                    byte[] bFolder = webSrv.GetPermissionFolder(folderId);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGFolderInformation>(bFolder, _key);
                }
            }
            catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
				if (this.SwitchingEndpointAddress())
				{
					// The retry returns the recursive lookup's folder directly to the caller.
					return this.GetPermissionFolder(folderId);
				}
				else
				{
					throw;
				}
			}
        }

        /// <summary>
		/// Gets all folders crafted by VGServer between a page.
		/// </summary>
		/// <param name="pageIndex">VGServer Page Index.</param>
		/// <param name="pageSize">VGServer Page Size.</param>
		/// <returns>List of folder.</returns>
		public VGCraftList<VGFolderInformation> GetAllFolder(Int32 pageIndex, Int32 pageSize)
		{
            // Lists one page of folders with no application filter in the request arguments. The
            // page values go unchanged to the service, and the reply becomes a VGCraftList of
            // VGFolderInformation via _key.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // Only the reply bytes pass through the helper; the two Int32 paging values
                    // are plain service arguments.
                    byte[] bFolders = webSrv.GetAllFolder(pageIndex, pageSize);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGFolderInformation>>(bFolders, _key);
                }
			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
				if (this.SwitchingEndpointAddress())
				{
                    // Paging coordinates are preserved across the retry.
                    return this.GetAllFolder(pageIndex, pageSize);
				}
				else
				{
					throw;
				}
			}
		}

        /// <summary>
		/// Gets all folder crafted by VGServer with an application id.
		/// </summary>
        /// <param name="applicationId">Permission application Id.</param>
		/// <param name="pageIndex">VGServer Page Index.</param>
		/// <param name="pageSize">VGServer Page Size.</param>
		/// <returns>List of folder.</returns>
        public VGCraftList<VGFolderInformation> GetAllFolderByAppId(Guid applicationId, Int32 pageIndex, Int32 pageSize)
        {
            // Same as GetAllFolder but with an applicationId filter passed to the service. That
            // filter is independent of the appId value placed in the header.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // applicationId, pageIndex and pageSize are forwarded as plain arguments; the
                    // list reply is deserialized with _key.
                    byte[] bFolders = webSrv.GetAllFolderByAppId(applicationId, pageIndex, pageSize);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGFolderInformation>>(bFolders, _key);                    
                }
			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
				if (this.SwitchingEndpointAddress())
				{
                    // All three arguments are repeated unchanged on the switched endpoint.
                    return this.GetAllFolderByAppId(applicationId, pageIndex, pageSize);
				}
				else
				{
					throw;
				}
			}
		}

		#endregion

		#region Permission Set

		/// <summary>
		/// Find a permission set.
		/// </summary>
		/// <param name="permSetParam">Permission set parameters.</param>
		/// <returns>Permission sets matching the permission set parameters.</returns>
        public VGCraftList<VGPermissionSet> FindPermissionSet(VGCraftFinderParams<VGPermissionSetFinder> permSetParam)
        {
            // Searches for permission sets by serializing the whole finder-params object with
            // _key. The matching sets come back as a VGCraftList of VGPermissionSet, deserialized
            // with the same key.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The search criteria exist only inside these bytes; no part of permSetParam
                    // is sent as a separate argument.
                    byte[] bPermSetParam = VGPrivateServiceSerializeHelper.Serialize(permSetParam, _key);
                    byte[] bPermSet = webSrv.FindPermissionSet(bPermSetParam);
                    // A search with no matches still returns whatever list object the helper
                    // yields from the reply bytes.
                    return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGPermissionSet>>(bPermSet, _key);
                }
			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
				if (this.SwitchingEndpointAddress())
				{
					// The same permSetParam object is serialized again by the recursive call after
					// the switch.
					return this.FindPermissionSet(permSetParam);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Creates a permission set.
		/// </summary>
		/// <param name="permSetParam">Permission set parameters.</param>
		/// <returns>Permission set if created.</returns>
        public VGPermissionSet CreatePermissionSet(VGCraftFinderParams<VGPermissionSetCreator> permSetParam)
        {
            // Serializes the creator finder-params with _key and returns the created
            // VGPermissionSet deserialized from the reply.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The request bytes are built inside the scope after the headers, so the same
                    // ordering rule as every other method here applies.
                    byte[] bPermSetParam = VGPrivateServiceSerializeHelper.Serialize(permSetParam, _key);
                    byte[] bPermSet = webSrv.CreatePermissionSet(bPermSetParam);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGPermissionSet>(bPermSet, _key);
                }

			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
				if (this.SwitchingEndpointAddress())
				{
					// A successful switch re-sends the same creation request with the unchanged
					// permSetParam.
					return this.CreatePermissionSet(permSetParam);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Updates a permission set.
		/// </summary>
		/// <param name="permSet">Permission set to update.</param>
		/// <returns>Updated permission set.</returns>
        public VGPermissionSet UpdatePermissionSet(VGPermissionSet permSet)
        {
            // Sends the permission set as keyed bytes and returns a new VGPermissionSet
            // deserialized from the service's reply. The permSet argument is left as it was.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The complete permission set object is serialized, so every field it carries
                    // reaches the service in the update.
                    byte[] bSrilizeObjClass = VGPrivateServiceSerializeHelper.Serialize(permSet, _key);
                    byte[] bObject = webSrv.UpdatePermissionSet(bSrilizeObjClass);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGPermissionSet>(bObject, _key);
                }
			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
				if (this.SwitchingEndpointAddress())
				{
					// The retry serializes the original permSet again and returns the switched
					// endpoint's result.
					return this.UpdatePermissionSet(permSet);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Deletes a permission set.
		/// </summary>
		/// <param name="permSet">Permission set to delete.</param>
        public void DeletePermissionSet(VGPermissionSet permSet)
        {
            // Deletes a permission set by sending the whole object as keyed bytes; no reply is
            // read.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // Serialization runs before the service call, so an object the helper cannot
                    // serialize fails here with a non-communication exception and is not retried.
                    byte[] bSrilizeObjClass = VGPrivateServiceSerializeHelper.Serialize(permSet, _key);
                    webSrv.DeletePermissionSet(bSrilizeObjClass);
                }
			}
			catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);

				// On a successful switch the same permSet is deleted through the recursive call; a
				// return without an exception means that call completed.
				if (this.SwitchingEndpointAddress())
				{
					this.DeletePermissionSet(permSet);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Gets a permission set by its id.
		/// </summary>
		/// <param name="permId">Permission Id.</param>
		/// <returns>Permission set.</returns>
        public VGPermissionSet GetPermissionSetById(Guid permId)
        {
            // Fetches one permission set by Guid. The id is a plain argument, and the reply is
            // deserialized with _key into VGPermissionSet.
            try
            {
                VGPrivateWebService webSrv = getClient();
                using (OperationContextScope opeScope = new OperationContextScope(webSrv.InnerChannel))
                {
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", this.GetVGToken()));
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));
                    // The permId is forwarded unchecked, so Guid.Empty reaches the service like
                    // any other value.
                    byte[] bObject = webSrv.GetPermissionSetById(permId);
                    return VGPrivateServiceSerializeHelper.Deserialize<VGPermissionSet>(bObject, _key);
                }
            }
            catch (CommunicationException ex)
			{
                Talmerex.VisualGuard.Security.VGTrace.TraceException(ex);
				if (this.SwitchingEndpointAddress())
				{
					// The lookup is repeated with the same id, and its result is returned
					// directly.
					return this.GetPermissionSetById(permId);
				}
				else
				{
					throw;
				}
			}
		}

		#endregion

		#endregion
	}
}
