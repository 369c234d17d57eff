/*
 * Forwards repository calls for domains, web user interfaces, event logs, Active Directory data,
 * modules, statistics, groups and profile attributes to a remote WCF service through a proxy from
 * getClient. Every method follows the same sequence. It opens an OperationContextScope on the
 * proxy's channel and adds a token header from GetVGToken and an application id header from appId.
 * It then serializes any object argument with _key, calls the matching proxy operation and
 * deserializes the byte reply with the same _key. On a CommunicationException it traces the error
 * and asks SwitchingEndpointAddress whether to retry. If so, the method calls itself again;
 * otherwise it rethrows.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.License;
using Talmerex.VisualGuard.Security.VGServer;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using System;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.VGServerClient.VGService;

namespace Talmerex.VisualGuard.Security.VGServerClient.Repository
{
	internal sealed partial class VGServerClientRepositoryConnection : VGICraftConnection, VGICraftConnectionClientProvider
	{
		#region VGRepository.VGIDomainRepositoryConnection Members

		/// <summary>
		/// Fetches one page of domain records. pageIndex and pageSize go to the service unchanged,
		/// so range checks and empty-page behaviour are left to the server side.
		/// </summary>
		public VGCraftList<VGDomainInformation> GetRecentDomains(System.Int32 pageIndex, System.Int32 pageSize)
		{
			try
			{
				// A client is fetched on every attempt, so a retry after SwitchingEndpointAddress
				// uses whatever getClient returns at that point rather than this proxy.
				VGService.VGPrivateWebService proxy = getClient();

				// The scope makes OperationContext.Current belong to this proxy's channel until it
				// is disposed. Headers added below reach only calls made on that channel inside
				// the block, so the proxy call must stay within it.
				using (new OperationContextScope(proxy.InnerChannel))
				{
					// The token is read from GetVGToken on each attempt, so a retry sends whatever
					// token is current at that moment.
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					// The application id travels as the string form of appId next to the token;
					// every call in this file sends both headers.
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

					// Returning from inside the using block means the reply is deserialized before
					// the scope is disposed.
					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGDomainInformation>>(proxy.GetRecentDomains(pageIndex, pageSize), _key);
				}
			}
			catch (CommunicationException ex)
			{
				// The failure is traced before any retry decision, so each failed attempt leaves
				// its own trace entry.
				VGTrace.TraceException(ex);

				// Only CommunicationException reaches here. In WCF, FaultException derives from
				// it, so a fault returned by the service also leads to an endpoint switch and
				// retry. Other exception types, such as errors from serialization, pass straight
				// out.
				if (SwitchingEndpointAddress())
				{
					// The retry is a recursive call made from within the catch. It repeats for as
					// long as SwitchingEndpointAddress keeps returning true, and any exception
					// from the retry replaces the one caught here.
					return GetRecentDomains(pageIndex, pageSize);
				}

				// A bare throw rethrows the caught exception with its original stack trace.
				throw;
			}
		}

		/// <summary>
		/// Deletes a domain by sending the whole serialized object, not just an identifier. Nothing
		/// is returned, so success is shown only by the absence of an exception.
		/// </summary>
		public void DeleteDomain(VGDomainInformation domain)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
					// The argument is serialized with the same _key that decodes replies, so both
					// directions depend on that key matching what the service expects.
					System.Byte[] domainParameter = VGPrivateServiceSerializeHelper.Serialize(domain, _key);
					proxy.DeleteDomain(domainParameter);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				// With no return value to end the catch, the retry and the rethrow sit in separate
				// branches. After a successful retry the method simply falls out of the catch.
				if (SwitchingEndpointAddress())
				{
					DeleteDomain(domain);
				}
				else
				{
                    throw;
				}
			}
		}

		#endregion

		#region VGRepository.VGIWebUserInterfaceRepositoryConnection Members

		/// <summary>
		/// Creates a web user interface from its type alone. The object handed back is the one
		/// deserialized from the service's reply, not one built locally.
		/// </summary>
		public VGWebUserInterfaceInformation CreateWebUserInterface(VGUserInterfaceType userInterfaceType)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
					// The enum value is serialized into a byte payload like any other argument,
					// unlike GetStatistic, which sends its enum as an int.
					System.Byte[] userInterfaceTypeParameter = VGPrivateServiceSerializeHelper.Serialize(userInterfaceType, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGWebUserInterfaceInformation>(proxy.CreateWebUserInterface(userInterfaceTypeParameter), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					return CreateWebUserInterface(userInterfaceType);
				}

				throw;
			}
		}

		/// <summary>
		/// Sends the changed interface and returns the object decoded from the reply, a separate
		/// instance from the argument passed in.
		/// </summary>
		public VGWebUserInterfaceInformation UpdateWebUserInterface(VGWebUserInterfaceInformation userInterface)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
					System.Byte[] userInterfaceParameter = VGPrivateServiceSerializeHelper.Serialize(userInterface, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGWebUserInterfaceInformation>(proxy.UpdateWebUserInterface(userInterfaceParameter), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					// As in the other methods, the same argument is sent again on retry,
					// serialized afresh for the new client.
					return UpdateWebUserInterface(userInterface);
				}

				throw;
			}
		}

		/// <summary>
		/// Follows the DeleteDomain pattern: the full object is serialized and sent, and the
		/// exception is rethrown when no switch happens.
		/// </summary>
		public void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterface)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
					System.Byte[] userInterfaceParameter = VGPrivateServiceSerializeHelper.Serialize(userInterface, _key);
					proxy.DeleteWebUserInterface(userInterfaceParameter);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					DeleteWebUserInterface(userInterface);
				}
				else
				{
                    throw;
				}
			}
		}

		/// <summary>
		/// The Guid is passed to the proxy directly without serialization through _key; only the
		/// reply is decoded.
		/// </summary>
		public VGWebUserInterfaceInformation GetWebUserInterfaceById(System.Guid id)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

					return VGPrivateServiceSerializeHelper.Deserialize<VGWebUserInterfaceInformation>(proxy.GetWebUserInterfaceById(id), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					return GetWebUserInterfaceById(id);
				}

				throw;
			}
		}

		/// <summary>
		/// Lists web user interfaces one page at a time. As with GetRecentDomains, the paging
		/// values are not checked here.
		/// </summary>
		public VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(System.Int32 pageIndex, System.Int32 pageSize)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGWebUserInterfaceInformation>>(proxy.GetAllWebUserInterface(pageIndex, pageSize), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					return GetAllWebUserInterface(pageIndex, pageSize);
				}

				throw;
			}
		}

		#endregion

		#region VGRepository.VGIEventLogRepositoryConnection Members

		/// <summary>
		/// Clears log entries selected by the finder parameters. The whole criteria object is
		/// serialized, and the matching is done by the service.
		/// </summary>
		public void ClearLog(VGCraftFinderParams<VGEventLogCleaner> param)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
					System.Byte[] paramParameter = VGPrivateServiceSerializeHelper.Serialize(param, _key);
					proxy.ClearLog(paramParameter);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					// The retry sends the same criteria again through the newly selected endpoint.
					ClearLog(param);
				}
				else
				{
                    throw;
				}
			}
		}

		/// <summary>
		/// Searches the event log using the finder parameters and returns the matching entries
		/// decoded from the reply.
		/// </summary>
		public VGCraftList<VGLogEntry> FindEventLog(VGCraftFinderParams<VGEventLogFinder> param)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
					System.Byte[] paramParameter = VGPrivateServiceSerializeHelper.Serialize(param, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGLogEntry>>(proxy.FindEventLog(paramParameter), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					return FindEventLog(param);
				}

				throw;
			}
		}

		/// <summary>
		/// Writes one log entry through the service. Nothing here buffers the entry, so if no
		/// switch is possible the exception reaches the caller.
		/// </summary>
		public void WriteLog(VGLogEntry log)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
					// The entry is serialized inside the scope after the headers are set, just
					// before the one-way call that uses them.
					System.Byte[] logParameter = VGPrivateServiceSerializeHelper.Serialize(log, _key);
					proxy.WriteLog(logParameter);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					WriteLog(log);
				}
				else
				{
                    throw;
				}
			}
		}

		#endregion



		/// <summary>
		/// Takes no arguments, so the two headers are the only data sent. The forest description
		/// comes entirely from the service's reply.
		/// </summary>
		public VGActiveDirectoryForest GetCurrentForest()
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

					return VGPrivateServiceSerializeHelper.Deserialize<VGActiveDirectoryForest>(proxy.GetCurrentForest(), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					return GetCurrentForest();
				}

				throw;
			}
		}

		/// <summary>
		/// Uses the same serialize, call and deserialize sequence as the other finder methods, here
		/// for Active Directory domains.
		/// </summary>
		public VGCraftList<VGActiveDirectoryDomain> FindActiveDirectoryDomains(VGCraftFinderParams<VGActiveDirectoryDomainFinder> param)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
					System.Byte[] param_Parameter = VGPrivateServiceSerializeHelper.Serialize(param, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGActiveDirectoryDomain>>(proxy.FindActiveDirectoryDomains(param_Parameter), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					return FindActiveDirectoryDomains(param);
				}

				throw;
			}
		}

		/// <summary>
		/// Looks up Active Directory entries that match the finder parameters and returns them as a
		/// list decoded with _key.
		/// </summary>
		public VGCraftList<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
					System.Byte[] param_Parameter = VGPrivateServiceSerializeHelper.Serialize(param, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGActiveDirectoryEntity>>(proxy.FindActiveDirectoryEntries(param_Parameter), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					return FindActiveDirectoryEntries(param);
				}

				throw;
			}
		}

		/// <summary>
		/// Returns module information with no paging arguments, so the whole list arrives in a
		/// single reply.
		/// </summary>
		public VGCraftList<VGModuleInfo> GetAllModuleInfos()
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGModuleInfo>>(proxy.GetAllModuleInfos(), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					return GetAllModuleInfos();
				}

				throw;
			}
		}

		/// <summary>
		/// Returns table statistics for one storage entity kind.
		/// </summary>
		public VGTableStatistic GetStatistic(VGEntityStorage entity)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

					// The enum is sent as its numeric value, so client and service must agree on
					// the underlying numbers. Renumbering or reordering VGEntityStorage members
					// changes which entity is requested.
					return VGPrivateServiceSerializeHelper.Deserialize<VGTableStatistic>(proxy.GetStatistic((int)entity), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					return GetStatistic(entity);
				}

				throw;
			}
		}



		#region VGRepository.VGIGroupRepositoryConnection Members

		/// <summary>
		/// Searches groups using the finder parameters, following the same header, serialization
		/// and retry sequence as the other finders.
		/// </summary>
		public VGCraftList<VGGroupInformation> FindGroups(VGCraftFinderParams<VGGroupFinder> groupParam)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
					System.Byte[] groupParamParameter = VGPrivateServiceSerializeHelper.Serialize(groupParam, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGCraftList<VGGroupInformation>>(proxy.FindGroups(groupParamParameter), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					return FindGroups(groupParam);
				}

				throw;
			}
		}

		#endregion

		#region VGRepository.VGIProfileAttributeRepositoryConnection Members

		/// <summary>
		/// Creates a profile attribute and returns the object decoded from the service's reply
		/// rather than the argument.
		/// </summary>
		public VGProfileAttributeInformation CreateProfileAttribute(VGProfileAttributeInformation profileAttribute)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
					System.Byte[] profileAttributeParameter = VGPrivateServiceSerializeHelper.Serialize(profileAttribute, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGProfileAttributeInformation>(proxy.CreateProfileAttribute(profileAttributeParameter), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					return CreateProfileAttribute(profileAttribute);
				}

				throw;
			}
		}

		/// <summary>
		/// Mirrors CreateProfileAttribute but calls the update operation. The argument itself is
		/// only serialized and is not changed here.
		/// </summary>
		public VGProfileAttributeInformation UpdateProfileAttribute(VGProfileAttributeInformation profileAttribute)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));
					System.Byte[] profileAttributeParameter = VGPrivateServiceSerializeHelper.Serialize(profileAttribute, _key);

					return VGPrivateServiceSerializeHelper.Deserialize<VGProfileAttributeInformation>(proxy.UpdateProfileAttribute(profileAttributeParameter), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				if (SwitchingEndpointAddress())
				{
					return UpdateProfileAttribute(profileAttribute);
				}

				throw;
			}
		}

		/// <summary>
		/// Looks up a profile attribute by Guid. As in GetWebUserInterfaceById, the id is sent
		/// without serialization through _key.
		/// </summary>
		public VGProfileAttributeInformation GetProfileAttributeById(System.Guid profileAttributeId)
		{
			try
			{
				VGService.VGPrivateWebService proxy = getClient();

				using (new OperationContextScope(proxy.InnerChannel))
				{
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGToken", "urn:http://www.visual-guard.com/07-11-2007/security/VGToken/Namespace", GetVGToken()));
					OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("VGApplicationId", "urn:http://www.visual-guard.com/07-11-2007/security/application/Id", appId.ToString()));

					return VGPrivateServiceSerializeHelper.Deserialize<VGProfileAttributeInformation>(proxy.GetProfileAttributeById(profileAttributeId), _key);
				}
			}
			catch (CommunicationException ex)
			{
				VGTrace.TraceException(ex);

				// Only when SwitchingEndpointAddress returns true is the lookup repeated.
				// Otherwise the original CommunicationException propagates to the caller.
				if (SwitchingEndpointAddress())
				{
					return GetProfileAttributeById(profileAttributeId);
				}

				throw;
			}
		}

		#endregion
	}
}
