/*
 * Adds storage for several more item kinds, each kept by its own file manager that is built on
 * first use and tied to a short file extension. Create and Update both call Save and hand back the
 * object passed in, and the single-item getters return null when Exists says there is no such
 * record. The list of running identity servers is one record under a fixed id:
 * UpdateIdentityServerEntry and RefreshIdentityServerEntries load it, drop stale entries through
 * CleanupIdentityServerEntries and save it back whole. Workflow process instance writes go through
 * InTransactionOfItsOwn, which joins the connection's open transaction or else opens and commits
 * one of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Files.Common;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.WorkFlow;

namespace Talmerex.VisualGuard.Security.Files.Repository
{
	/// <summary>
	/// Repository members for authentication options, identity servers and their app clients,
	/// workflow processes, distributed transient data and PowerBuilder mappings: each kind is
	/// kept in its own files of the repository folder, like the other items.
	/// </summary>
	internal sealed partial class VGFileRepositoryConnection
	{
		/// <summary>
		/// Fixed id of the one record that holds every running identity server entry; the Exists,
		/// Get and Save calls on the entry list all use it.
		/// </summary>
		private const string IdentityServerEntryListId = "identityServerEntriesDATA";

		/// <summary>
		/// These fields stay null until the matching property below asks GetManager for them, so
		/// other members go through the properties, not the fields.
		/// </summary>
		private VGFileInformationManager<VGAuthenticationOptionInformation> _authenticationOptionManager;
		private VGFileInformationManager<VGIdentityServerInformation> _identityServerManager;
		private VGFileInformationManager<VGIdentityAppClientInformation> _identityAppClientManager;
		private VGFileInformationManager<VGIdentityServeryEntryList> _identityServerEntryManager;
		private VGFileInformationManager<VGWorkFlowProcessInformation> _workFlowProcessManager;
		private VGFileInformationManager<VGWorkFlowProcessInstanceInformation> _workFlowProcessInstanceManager;
		private VGFileInformationManager<VGBaseDistributedTransientDataInformation> _distributedTransientDataManager;
		private VGFileInformationManager<VGPBTargetStructureInformation> _pbTargetStructureManager;
		private VGFileInformationManager<VGPBPSDBItemsToComponentsMappingsInformation> _pbComponentsMappingManager;

		/// <summary>
		/// Builds the manager on the first call and writes it back through ref, so later calls
		/// return the same instance. Every property here passes true as the third constructor
		/// argument.
		/// </summary>
		private VGFileInformationManager<T> GetManager<T>(ref VGFileInformationManager<T> manager, string fileExtension)
		{
			if (manager == null)
				manager = new VGFileInformationManager<T>(this, fileExtension, true);
			return manager;
		}

		/// <summary>
		/// Each property passes its own extension, which the manager is built with for that kind of
		/// record.
		/// </summary>
		private VGFileInformationManager<VGAuthenticationOptionInformation> AuthenticationOptionManager { get { return GetManager(ref _authenticationOptionManager, "aop"); } }
		private VGFileInformationManager<VGIdentityServerInformation> IdentityServerManager { get { return GetManager(ref _identityServerManager, "ids"); } }
		private VGFileInformationManager<VGIdentityAppClientInformation> IdentityAppClientManager { get { return GetManager(ref _identityAppClientManager, "iac"); } }
		private VGFileInformationManager<VGIdentityServeryEntryList> IdentityServerEntryManager { get { return GetManager(ref _identityServerEntryManager, "ise"); } }
		private VGFileInformationManager<VGWorkFlowProcessInformation> WorkFlowProcessManager { get { return GetManager(ref _workFlowProcessManager, "wfp"); } }
		private VGFileInformationManager<VGWorkFlowProcessInstanceInformation> WorkFlowProcessInstanceManager { get { return GetManager(ref _workFlowProcessInstanceManager, "wfi"); } }
		private VGFileInformationManager<VGBaseDistributedTransientDataInformation> DistributedTransientDataManager { get { return GetManager(ref _distributedTransientDataManager, "dtd"); } }
		private VGFileInformationManager<VGPBTargetStructureInformation> PBTargetStructureManager { get { return GetManager(ref _pbTargetStructureManager, "pbt"); } }
		private VGFileInformationManager<VGPBPSDBItemsToComponentsMappingsInformation> PBComponentsMappingManager { get { return GetManager(ref _pbComponentsMappingManager, "pbm"); } }

		#region Authentication options

		/// <summary>
		/// Create and Update both call Save, so this layer makes no difference between a new record
		/// and an existing one; the same object reference is returned.
		/// </summary>
		public VGAuthenticationOptionInformation CreateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
		{
			this.AuthenticationOptionManager.Save(authenticationOptionInformation);
			return authenticationOptionInformation;
		}

		public VGAuthenticationOptionInformation UpdateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
		{
			this.AuthenticationOptionManager.Save(authenticationOptionInformation);
			return authenticationOptionInformation;
		}

		public void DeleteAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
		{
			this.AuthenticationOptionManager.Delete(authenticationOptionInformation);
		}

		/// <summary>
		/// Exists is checked first so that a missing id gives null here, whatever Get itself would
		/// do for an absent record.
		/// </summary>
		public VGAuthenticationOptionInformation GetAuthenticationOption(Guid id)
		{
			return this.AuthenticationOptionManager.Exists(id) ? this.AuthenticationOptionManager.Get(id) : null;
		}

		public VGCraftList<VGAuthenticationOptionInformation> GetAllAuthenticationOptions(int pageIndex, int pageSize)
		{
			// Paging is left entirely to the manager; the indexes are passed through unchanged.
			return this.AuthenticationOptionManager.GetAll(pageIndex, pageSize);
		}

		#endregion

		#region Identity servers and app clients

		public VGIdentityServerInformation GetIdentitySever(Guid serverId)
		{
			// Same Exists-then-Get rule: an unknown serverId yields null.
			return this.IdentityServerManager.Exists(serverId) ? this.IdentityServerManager.Get(serverId) : null;
		}

		public VGIdentityServerInformation CreateIdentityServer(VGIdentityServerInformation serverInformation)
		{
			this.IdentityServerManager.Save(serverInformation);
			return serverInformation;
		}

		public VGIdentityServerInformation UpdateIdentityServer(VGIdentityServerInformation serverInformation)
		{
			this.IdentityServerManager.Save(serverInformation);
			return serverInformation;
		}

		public void DeleteIdentityServer(VGIdentityServerInformation serverInformation)
		{
			this.IdentityServerManager.Delete(serverInformation);
		}

		public VGIdentityAppClientInformation CreateIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
		{
			this.IdentityAppClientManager.Save(appClientInformation);
			return appClientInformation;
		}

		public VGIdentityAppClientInformation UpdateIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
		{
			this.IdentityAppClientManager.Save(appClientInformation);
			return appClientInformation;
		}

		public void DeleteIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
		{
			this.IdentityAppClientManager.Delete(appClientInformation);
		}

		public VGIdentityAppClientInformation GetIdentityAppClient(Guid appClientId)
		{
			return this.IdentityAppClientManager.Exists(appClientId) ? this.IdentityAppClientManager.Get(appClientId) : null;
		}

		/// <summary>
		/// The running identity servers, kept in one file; null when none has registered.
		/// </summary>
		public VGIdentityServeryEntryList GetIdentityServerEntryList()
		{
			// No stored list means no server has registered yet; callers must handle the null.
			if (!this.IdentityServerEntryManager.Exists(IdentityServerEntryListId))
				return null;
			return this.IdentityServerEntryManager.Get(IdentityServerEntryListId, false);
		}

		/// <summary>
		/// Adds the entry to the list of running identity servers or refreshes it, then drops the expired entries.
		/// </summary>
		public void UpdateIdentityServerEntry(VGIdentityServeryEntry identityServerEntry)
		{
			// One timestamp is taken up front and used for the entry, both list stamps and the
			// 12-hour cutoff, so they all agree exactly.
			DateTime now = DateTime.Now;
			VGIdentityServeryEntryList identityServerEntries = this.GetIdentityServerEntryList();
			// First registration: the caller's own object is stored and stamped, and no cleanup
			// runs since the only entry is brand new.
			if (identityServerEntries == null)
			{
				identityServerEntries = new VGIdentityServeryEntryList();
				identityServerEntry.LastModification = now;
				identityServerEntries.ServerEntries.Add(identityServerEntry);
			}
			else
			{
				// Entries match only on both Id and InstanceId, so two instances of one server
				// with different InstanceId values are kept as separate entries.
				VGIdentityServeryEntry entry = identityServerEntries.ServerEntries.Find(x => x.Id == identityServerEntry.Id && x.InstanceId == identityServerEntry.InstanceId);
				if (entry != null)
				{
					// Only Url, Name and LastModification of the stored entry are refreshed; its
					// other fields keep their stored values.
					entry.Url = identityServerEntry.Url;
					entry.Name = identityServerEntry.Name;
					entry.LastModification = now;
				}
				else
				{
					// A new entry is built from Id, InstanceId, Name and Url instead of storing
					// the caller's object, so later changes to that object do not reach the list.
					VGIdentityServeryEntry newEntry = new VGIdentityServeryEntry();
					newEntry.Id = identityServerEntry.Id;
					newEntry.InstanceId = identityServerEntry.InstanceId;
					newEntry.Name = identityServerEntry.Name;
					newEntry.Url = identityServerEntry.Url;
					newEntry.LastModification = now;
					identityServerEntries.ServerEntries.Add(newEntry);
				}
				// Cleanup runs after the add or refresh, so the entry just touched carries
				// LastModification = now and always survives the cutoff.
				identityServerEntries = CleanupIdentityServerEntries(now, identityServerEntries);
			}
			identityServerEntries.TimeStamp = now;
			identityServerEntries.LastUpdated = now;
			// The whole list is written back under the fixed id, replacing the previous record.
			this.IdentityServerEntryManager.Save(identityServerEntries, IdentityServerEntryListId);
		}

		/// <summary>
		/// Drops the entries of identity servers not seen for 12 hours; the list is stored back.
		/// </summary>
		public void RefreshIdentityServerEntries()
		{
			DateTime now = DateTime.Now;
			VGIdentityServeryEntryList identityServerEntries = this.GetIdentityServerEntryList();
			// Nothing is saved when no list exists, so a refresh never creates an empty record.
			if (identityServerEntries == null)
				return;
			identityServerEntries = CleanupIdentityServerEntries(now, identityServerEntries);
			identityServerEntries.TimeStamp = now;
			identityServerEntries.LastUpdated = now;
			this.IdentityServerEntryManager.Save(identityServerEntries, IdentityServerEntryListId);
		}

		private static VGIdentityServeryEntryList CleanupIdentityServerEntries(DateTime now, VGIdentityServeryEntryList identityServerEntries)
		{
			// The newest entry is captured before filtering so it can be restored if every entry
			// has expired.
			VGIdentityServeryEntry lastClient = identityServerEntries.ServerEntries.OrderByDescending(x => x.LastModification).FirstOrDefault();
			// Example: now at 20:00 gives a cutoff of 08:00 the same day; an entry modified at
			// 08:00 is kept (>=), one at 07:59 is dropped.
			DateTime expired = now.AddHours(-12d);
			identityServerEntries.ServerEntries = identityServerEntries.ServerEntries.FindAll(x => x.LastModification >= expired);
			// When more than MAXCOUNT recent entries remain, only the MAXCOUNT with the latest
			// LastModification are kept.
			if (identityServerEntries.ServerEntries.Count > VGIdentityServeryEntryList.MAXCOUNT)
			{
				identityServerEntries.ServerEntries = identityServerEntries.ServerEntries.OrderByDescending(x => x.LastModification).Take(VGIdentityServeryEntryList.MAXCOUNT).ToList();
			}
			// If all entries expired, the single newest is put back: with entries 30 and 15 hours
			// old, both are filtered out and the 15-hour one returns, so a non-empty list never
			// becomes empty.
			if (identityServerEntries.ServerEntries.Count == 0 && lastClient != null)
			{
				identityServerEntries.ServerEntries.Add(lastClient);
			}
			return identityServerEntries;
		}

		#endregion

		#region Workflow processes

		public VGWorkFlowProcessInformation CreateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
		{
			// Save serves both creation and update of a process.
			this.WorkFlowProcessManager.Save(processInfo);
			return processInfo;
		}

		public VGWorkFlowProcessInformation UpdateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
		{
			this.WorkFlowProcessManager.Save(processInfo);
			return processInfo;
		}

		public void DeleteWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
		{
			this.WorkFlowProcessManager.Delete(processInfo);
		}

		public VGWorkFlowProcessInformation GetWorkFlowProcess(Guid id)
		{
			return this.WorkFlowProcessManager.Exists(id) ? this.WorkFlowProcessManager.Get(id) : null;
		}

		public VGWorkFlowProcessInformation GetWorkFlowProcessByName(string name)
		{
			// Loads every process and returns the first whose Name matches ignoring case, or null;
			// with duplicate names the manager's order decides which one is returned.
			return this.WorkFlowProcessManager.GetAllItems().Find(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		public VGWorkFlowProcessInstanceInformation SaveProcessInstance(VGWorkFlowProcessInstanceInformation processInstance)
		{
			// The save goes through InTransactionOfItsOwn so it works whether or not the caller
			// holds a transaction.
			this.InTransactionOfItsOwn(() => this.WorkFlowProcessInstanceManager.Save(processInstance));
			return processInstance;
		}

		public void DeleteWorkFlowProcessInstance(VGWorkFlowProcessInstanceInformation processInstanceInfo)
		{
			this.InTransactionOfItsOwn(() => this.WorkFlowProcessInstanceManager.Delete(processInstanceInfo));
		}

		/// <summary>
		/// The workflow executor saves and removes its process instance outside any transaction of the controller
		/// (on its own thread): the write then gets a transaction of its own, as file writes need one.
		/// </summary>
		private void InTransactionOfItsOwn(System.Action write)
		{
			// With a transaction already open, the write joins it and is committed or rolled back
			// together with the caller's other writes.
			if (this.IsConnectionHavingTransaction())
			{
				write();
				return;
			}
			// Otherwise the shared connection is opened here and left open afterwards; Commit runs
			// only if write returns, so an exception leaves the transaction to be disposed without
			// committing.
			VGICraftConnectionLink link = this.GetConnection();
			link.Open();
			using (VGRepositoryTransaction transaction = this.GetTransaction(link))
			{
				write();
				transaction.Commit();
			}
		}

		#endregion

		#region PowerBuilder mappings

		public void SavePBTargetStruture(VGPBTargetStructureInformation targetStructureInfo)
		{
			// The record is stored under its own string Id, the same key the getter below checks
			// with Exists and Get.
			this.PBTargetStructureManager.Save(targetStructureInfo, targetStructureInfo.Id);
		}

		public VGPBTargetStructureInformation GetVGPBTargetStructureInformation(string id)
		{
			// Null when no record has this id.
			return this.PBTargetStructureManager.Exists(id) ? this.PBTargetStructureManager.Get(id) : null;
		}

		public void SaveDBItemsToComponentsMapping(VGPBPSDBItemsToComponentsMappingsInformation componentMappings)
		{
			this.PBComponentsMappingManager.Save(componentMappings, componentMappings.Id);
		}

		public VGPBPSDBItemsToComponentsMappingsInformation GetDBItemsToComponentsMapping(string id)
		{
			return this.PBComponentsMappingManager.Exists(id) ? this.PBComponentsMappingManager.Get(id) : null;
		}

		#endregion

		#region Distributed transient data

		public VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key)
		{
			// Scans every item and returns the first whose Type and DataKey both equal the
			// arguments exactly, or null when none does.
			return this.DistributedTransientDataManager.GetAllItems().Find(x => x.Type == type && x.DataKey == key);
		}

		public VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
		{
			return this.DistributedTransientDataManager.GetAll();
		}

		public void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
		{
			// Save is used both to add new data and to overwrite existing data.
			this.DistributedTransientDataManager.Save(distributedTransientData);
		}

		public void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
		{
			this.DistributedTransientDataManager.Delete(distributedTransientData);
		}

		/// <summary>
		/// Deletes the data of the type whose expiration has passed; a failure is traced, not thrown.
		/// </summary>
		public void DeleteExpiredDistributedTransientDataByType(string transientDataType)
		{
			try
			{
				DateTime now = DateTime.Now;
				foreach (VGBaseDistributedTransientDataInformation data in this.DistributedTransientDataManager.GetAllItems())
				{
					// Only items of the given type with an Expiration earlier than local now are
					// removed; items without an Expiration are never deleted here.
					if (data.Type == transientDataType && data.Expiration.HasValue && data.Expiration.Value < now)
						this.DistributedTransientDataManager.Delete(data);
				}
			}
			catch (Exception ex)
			{
				// An exception ends the loop early, so items after the failing one remain until a
				// later call, and the caller is not told.
				VGTrace.WriteError("Could not delete expired tansient data with type:" + transientDataType);
				VGTrace.TraceException(ex);
			}
		}

		#endregion

		#region Principal dates used by FindPrincipals

		// The last activity and last logon dates of a principal are claims of its identity; a
		// principal without the claim sorts as if it never acted (DateTime.MinValue).
		private static DateTime LastActivityDateOf(Role.VGIPrincipalInformation principal)
		{
			// Taking DateTime.MinValue places such principals last in a newest-first sort and
			// first in an oldest-first sort.
			return principal.Claims.IsSupportedLastActivityDate() ? principal.Claims.GetLastActivityDate() : DateTime.MinValue;
		}

		private static DateTime LastLogonDateOf(Role.VGIPrincipalInformation principal)
		{
			// Same fallback for the last authenticated time: principals without the claim count as
			// never logged on.
			return principal.Claims.IsSupportedLastAuthenticatedTime() ? principal.Claims.GetLastAuthenticatedTime() : DateTime.MinValue;
		}

		#endregion
	}
}
