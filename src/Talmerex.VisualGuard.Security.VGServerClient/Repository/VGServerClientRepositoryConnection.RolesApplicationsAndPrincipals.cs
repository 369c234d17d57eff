using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.VGServer;
using Talmerex.VisualGuard.Security.VGServerClient.VGService;

namespace Talmerex.VisualGuard.Security.VGServerClient.Repository
{
	/// <summary>
	/// Client Handler class, used to manage the communication with the server part of Visual Guard
	/// </summary>
	internal sealed partial class VGServerClientRepositoryConnection : VGICraftConnection, VGICraftConnectionClientProvider
	{
		/// <summary>
		/// Get all the permission sets which are taken in charge by the DAL
		/// </summary>
		/// <returns>All permission sets</returns>
		public VGCraftList<VGPermissionSet> GetAllPermissionSet(int pageIndex, int pageSize)
		{

			// Every call in this class follows one pattern: get a client, open an
			// OperationContextScope, add the token and application id headers, send the serialized
			// payload, and decrypt the reply with _key. Keep new methods in the same shape so
			// failover and headers behave alike everywhere.
			try
			{
				// getClient is called inside the try, so a retry after switching picks up a client
				// for the new endpoint instead of reusing the failed channel.
				VGPrivateWebService client = getClient();

				// The headers are added to OperationContext.Current, which exists only while this
				// scope is open. The service call must run inside the using block, or it goes out
				// without the token and application id.
				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					// The token is fetched again on each attempt, so a retry sends whatever
					// GetVGToken returns at that moment.
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					// The application id travels as its ToString form. Its namespace must match
					// the namespace the server reads this header from.
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					// The reply is a byte array that must be decoded with the same _key used for
					// requests. Deserialization runs inside the try, so a CommunicationException
					// raised while reading the reply also leads to a retry.
					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGPermissionSet>>(client.GetAllPermissionSet(pageIndex, pageSize), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				// Failover is recursive. Each CommunicationException is traced, and if
				// SwitchingEndpointAddress returns true the same method is called again with the
				// same arguments. Recursion ends only when SwitchingEndpointAddress returns false;
				// the last exception is then rethrown with its original stack.
				if (SwitchingEndpointAddress())
				{
					return this.GetAllPermissionSet(pageIndex, pageSize);
				}
				else
				{
					// A bare throw keeps the stack trace of the last failed attempt. Exceptions
					// other than CommunicationException are never caught here, so they reach the
					// caller without a retry.
					throw;
				}
			}
		}
		/// <summary>
		/// Make a custom action on permission sets DAL server
		/// </summary>
		///<param name="customAction">Serialyse object, custom action to execute</param>
		public VGICraftCustomAction<VGCraftCustomActionPermissionSet> MakeCustomActionPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
		{
			try
			{
				VGPrivateWebService client = getClient();
				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					// The payload is serialized after the headers are added, on every attempt. A
					// retry therefore serializes the same customAction object again rather than
					// resending earlier bytes.
					byte[] bCustomAction = VGPrivateServiceSerializeHelper.Serialize(customAction, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionPermissionSet>>(client.MakeCustomActionPermissionSet(bCustomAction), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					// On retry this passes the original customAction, not any reply, so the server
					// sees the same request on the new endpoint.
					return MakeCustomActionPermissionSet(customAction);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Create a role DAL server
		/// </summary>
		/// <param name="role">The object role instance DAL server</param>
		public VGIRoleInformation CreateRole(VGIRoleInformation role)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					// role is serialized with _key before sending. The server returns the created
					// role, and callers should use the returned object rather than the one they
					// passed in.
					byte[] bRole = VGPrivateServiceSerializeHelper.Serialize(role, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGIRoleInformation>(client.CreateRole(bRole), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					// If the first endpoint applied the create but the reply was lost, the retry
					// sends the same role to another server. Nothing here prevents that.
					return this.CreateRole(role);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Update an application's role DAL server
		/// </summary>
		/// <param name="role">The update object role instance DAL server</param>
		public VGIRoleInformation UpdateRole(VGIRoleInformation role)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					byte[] bRole = VGPrivateServiceSerializeHelper.Serialize(role, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGIRoleInformation>(client.UpdateRole(bRole), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.UpdateRole(role);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Delete an application's role DAL server
		/// </summary>
		/// <param name="role">The object role to delete DAL server</param>
		public void DeleteRole(VGIRoleInformation role)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					byte[] bRole = VGPrivateServiceSerializeHelper.Serialize(role, _key);
					// Delete returns no value. After a successful failover the method simply
					// returns, and the outcome is visible to the caller only through the absence
					// of an exception.
					client.DeleteRole(bRole);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					// The recursive result is discarded because the method is void. Success means
					// this call did not throw.
					this.DeleteRole(role);
				}
				else
				{
					throw;
				}
			}
		}
		/// <summary>
		/// Get an application's role by using his id DAL server
		/// </summary>
		/// <param name="roleId">The object role's id to get DAL server</param>
		/// <returns>The found application's role</returns>
		public VGIRoleInformation GetRole(Guid roleId)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					// roleId is sent as a plain Guid argument. Only the reply is decoded with
					// _key.
					return VGPrivateServiceSerializeHelper.Deserialize<VGIRoleInformation>(client.GetRole(roleId), _key);
				}

			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.GetRole(roleId);
				}
				else
				{
					throw;
				}
			}
		}
		/// <summary>
		/// Get all the role which take in charge by the associate application by using his id DAL server
		/// </summary>
		/// <returns>All Application's role info</returns>
		public VGCraftList<VGIRoleInformation> GetAllRoleByApplication(Guid applicationId)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGIRoleInformation>>(client.GetAllRoleByApplication(applicationId), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.GetAllRoleByApplication(applicationId);
				}
				else
				{
					throw;
				}
			}

		}


		/// <summary>
		/// Returns every role visible to the server for the token and application id in the
		/// headers, with the same failover as the other calls.
		/// </summary>
		public VGCraftList<VGIRoleInformation> GetAllRole()
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGIRoleInformation>>(client.GetAllRole(), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.GetAllRole();
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// This method allows you to search roles thanks to VGRoleFinder managed by the DAL
		/// </summary>
		///<param name="roleParam">Params allow to specify application id as a string not empty, role name, start and end date, pageIndex, pageSize which can be null)</param>
		/// <returns>VGIRole List</returns>
		public VGCraftList<VGIRoleInformation> FindRoles(VGCraftFinderParams<VGRoleFinder> roleParam)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					// The whole finder object, including its paging values, is serialized with
					// _key. A retry resends it unchanged.
					byte[] bRoleParam = VGPrivateServiceSerializeHelper.Serialize(roleParam, _key);
					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGIRoleInformation>>(client.FindRoles(bRoleParam), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.FindRoles(roleParam);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Role counterpart of MakeCustomActionPermissionSet. It sends a serialized custom action
		/// and returns the action the server sends back.
		/// </summary>
		public VGICraftCustomAction<VGCraftCustomActionRole> MakeCustomActionRole(VGICraftCustomAction<VGCraftCustomActionRole> customAction)
		{
			try
			{
				VGPrivateWebService client = getClient();
				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					byte[] bCustomAction = VGPrivateServiceSerializeHelper.Serialize(customAction, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGICraftCustomAction<VGCraftCustomActionRole>>(client.MakeCustomActionRole(bCustomAction), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return MakeCustomActionRole(customAction);
				}
				else
				{
					throw;
				}
			}

		}

		/// <summary>
		/// Create an application DAL server
		/// </summary>
		/// <param name="application">The object application instance DAL server</param>
		public VGIApplicationInformation CreateApplication(VGIApplicationInformation application)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					// The cast to VGIApplicationInformation fixes the generic type used by
					// Serialize to the interface, which is also the type the reply is decoded as.
					byte[] bApp = VGPrivateServiceSerializeHelper.Serialize((VGIApplicationInformation)application, _key);
					return VGPrivateServiceSerializeHelper.Deserialize<VGIApplicationInformation>(client.CreateApplication(bApp), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.CreateApplication(application);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Get all the application DAL server
		/// </summary>
		/// <returns>All application info</returns>
		public VGCraftList<VGIApplicationInformation> GetAllApplication(int pageIndex, int pageSize)
		{
			// Paging arguments are passed straight to the server without checks here; a retry
			// reuses the same page.
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGIApplicationInformation>>(client.GetAllApplication(pageIndex, pageSize), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.GetAllApplication(pageIndex, pageSize);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Delete an application by using his id DAL server
		/// </summary>
		/// <param name="applicationId">The object application's id to delete DAL server</param>
		public void DeleteApplicationById(Guid applicationId)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					// applicationId is sent as a plain argument. Only the headers carry the
					// caller's own appId, which can differ from the application being deleted.
					client.DeleteApplicationById(applicationId);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					this.DeleteApplicationById(applicationId);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Update an application DAL server
		/// </summary>
		/// <param name="app">The application to update</param>
		/// <returns>The updated application</returns>
		public VGIApplicationInformation UpdateApplication(VGIApplicationInformation app)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					// Same interface cast as in CreateApplication, so the request and the reply
					// share one declared type.
					byte[] bApp = VGPrivateServiceSerializeHelper.Serialize((VGIApplicationInformation)app, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGIApplicationInformation>(client.UpdateApplication(bApp), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.UpdateApplication(app);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Get an application object by using his id DAL server
		/// </summary>
		/// <param name="applicationId">The object application's id to get DAL server</param>
		/// <returns>The found application transferring by DAL server</returns>
		public VGIApplicationInformation GetApplication(Guid applicationId, bool useUnsecure)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					// useUnsecure is forwarded to the server unchanged, and the retry keeps the
					// same flag.
					return VGPrivateServiceSerializeHelper.Deserialize<VGIApplicationInformation>(client.GetApplication(applicationId, useUnsecure), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.GetApplication(applicationId, useUnsecure);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Create a new application's version DAL server
		/// </summary>
		/// <param name="application">The object application instance DAL server</param>
		public VGIApplicationInformation CreateApplicationNewVersion(VGIApplicationInformation application, Version version)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					byte[] bApp = VGPrivateServiceSerializeHelper.Serialize((VGIApplicationInformation)application, _key);
					// version is passed as a separate argument next to the serialized application.
					// It is not part of the serialized bytes.
					return VGPrivateServiceSerializeHelper.Deserialize<VGIApplicationInformation>(client.CreateApplicationNewVersion(bApp, version), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.CreateApplicationNewVersion(application, version);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Create a principal DAL server
		/// </summary>
		/// <param name="principal">The object principal instance DAL server</param>
		public VGCraftPrincipal CreatePrincipal(VGCraftPrincipal principal, VGGroupInformation group)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					// The principal and the group are serialized separately with the same _key,
					// and the server receives them as two byte arrays in this order.
					byte[] bPrincipal = VGPrivateServiceSerializeHelper.Serialize(principal, _key);
					byte[] bSerGroup = VGPrivateServiceSerializeHelper.Serialize(group, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftPrincipal>(client.CreatePrincipal(bPrincipal, bSerGroup), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.CreatePrincipal(principal, group);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Update a principal DAL server
		/// </summary>
		/// <param name="principal">The object update principal instance DAL server</param>
		public VGCraftPrincipal UpdatePrincipal(VGCraftPrincipal principal)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					// Only the principal is sent on update. There is no group argument, unlike
					// CreatePrincipal.
					byte[] serPrincipal = VGPrivateServiceSerializeHelper.Serialize(principal, _key);
					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftPrincipal>(client.UpdatePrincipal(serPrincipal), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.UpdatePrincipal(principal);
				}
				else
				{ throw; }
			}
		}

		/// <summary>
		/// Get a principal by using his id DAL server
		/// </summary>
		/// <param name="userId">The object principal's id to get DAL server</param>
		/// <param name="withCredential">Whether the principal's credential is returned</param>
		/// <returns>The found principal transferring by using DAL server</returns>
		public VGCraftPrincipal GetPrincipal(string userId, bool withCredential)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					// withCredential is forwarded unchanged and decides, on the server, whether
					// the returned principal includes its credential.
					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftPrincipal>(client.GetPrincipal(userId, withCredential), _key);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					return this.GetPrincipal(userId, withCredential);
				}
				else
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Delete a principal DAL server
		/// </summary>
		/// <param name="principal">The object principal to delete DAL server</param>
		public void DeletePrincipal(VGCraftPrincipal principal)
		{
			try
			{
				VGPrivateWebService client = getClient();

				using (OperationContextScope scope = new OperationContextScope(client.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", this.appId.ToString()));

					byte[] serPrincipal = VGPrivateServiceSerializeHelper.Serialize(principal, _key);
					// The whole principal object is serialized for deletion, not only its id.
					client.DeletePrincipal(serPrincipal);
				}
			}
			catch (CommunicationException ce) // Handle the endpoint address error
			{
				VGTrace.TraceException(ce);

				if (SwitchingEndpointAddress())
				{
					this.DeletePrincipal(principal);
				}
				else
				{
					throw;
				}
			}
		}
	}
}
