/*
 * Presents a deployment configuration file as a read-only repository connection that answers from
 * memory. The constructor opens the file through System.Configuration, takes its deployment
 * section, and LoadAllData sorts every repository item by runtime type into the shared
 * VGCraftCacheManager or one of five typed caches owned by this class. The Get and GetAll methods
 * then read those caches, and the GetAll methods return everything without applying paging.
 * Create, update, delete, token, transaction and connection operations throw
 * NotSupportedException. Log writes are silently dropped, log searches return empty lists, and
 * validity checks report success. Deployment actions are built lazily from the same section on
 * first access.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.WebPortal;
using System.Configuration;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.Deployment.Common;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Deployment.Storage
{
    /// <summary>
    /// Implements VGIRepositoryConnection over data loaded once in the constructor. No method in
    /// the class writes to the caches after LoadAllData, so every reader sees the file's content as
    /// it stood when the object was created. A maintainer adding a getter should read from the
    /// cache that the matching LoadAllData branch fills.
    /// </summary>
    internal sealed class VGDeploymentRepositoryConnection : VGIRepositoryConnection
    {
        /// <summary>
        /// Parsed deployment section. It is set once in the constructor and read afterwards by
        /// LoadAllData, Actions and UpgradeMinimumSupportedRuntimeVersion.
        /// </summary>
        private VGRepositoryDeploymentSection _section = null;

        #region cache

        /// <summary>
        /// Shared cache for most entity kinds that LoadAllData recognises. It is built with
        /// TimeSpan.MaxValue, the largest span available, because this class loads its data once
        /// and has no path to reload it.
        /// </summary>
        private VGCraftCacheManager _cache = new VGCraftCacheManager(TimeSpan.MaxValue);
        /// <summary>
        /// Typed caches for kinds kept outside the shared manager, all built with
        /// VGEntityStorage.Undefine and TimeSpan.MaxValue. The PowerBuilder target structures and
        /// component mappings are stored under their ApplicationId but searched by Id when read
        /// back.
        /// </summary>
        private VGCraftCacheVGIInformation<VGPBTargetStructureInformation> _pbTargetStructures = new VGCraftCacheVGIInformation<VGPBTargetStructureInformation>(VGEntityStorage.Undefine, TimeSpan.MaxValue);
        private VGCraftCacheVGIInformation<VGPBPSDBItemsToComponentsMappingsInformation> _pbComponentMappings = new VGCraftCacheVGIInformation<VGPBPSDBItemsToComponentsMappingsInformation>(VGEntityStorage.Undefine, TimeSpan.MaxValue);
        private VGCraftCacheVGIInformation<VGModuleInformation> _modules = new VGCraftCacheVGIInformation<VGModuleInformation>(VGEntityStorage.Undefine, TimeSpan.MaxValue);
        private VGCraftCacheVGIInformation<VGModuleSourceInformation> _modulesSources = new VGCraftCacheVGIInformation<VGModuleSourceInformation>(VGEntityStorage.Undefine, TimeSpan.MaxValue);
        /// <summary>
        /// Imported user records, keyed by each item's RepositoryId at load time.
        /// GetUserCustomDataImport reads them back by passing its userID argument as that key.
        /// </summary>
        private VGCraftCacheGenericEntity<VGDeploymentUserImportExport> _usersInformation = new VGCraftCacheGenericEntity<VGDeploymentUserImportExport>(VGEntityStorage.Undefine, TimeSpan.MaxValue);

        #endregion

        /// <summary>
        /// Stays null until Actions is first read, then holds the list built from the section for
        /// the lifetime of the object.
        /// </summary>
        private List<VGIDeploymentAction> _actions = null;


        #region Load
        /// <summary>
        /// The order of steps matters: validate the path, parse the file, take the section, then
        /// fill the caches. Every getter in the class depends on LoadAllData having run here, and
        /// no other method fills the caches.
        /// </summary>
        internal VGDeploymentRepositoryConnection(string file)
        {
            // Checks the argument before any file system call is made.
            VGArgumentValidation.CheckForEmptyString(file, "file");

            // File.Exists also returns false for malformed or inaccessible paths, so those cases
            // raise this same InvalidOperationException rather than an I/O error.
            if (!File.Exists(file))
            {
                throw new InvalidOperationException($"The file ({file}) does not exits");
            }

            // Mapping ExeConfigFilename lets any file in the app.config format be opened,
            // independent of the running executable's own configuration.
            // ConfigurationUserLevel.None leaves out roaming and local user files.
            ExeConfigurationFileMap maps = new ExeConfigurationFileMap();
            maps.ExeConfigFilename = file;

            System.Configuration.Configuration config = ConfigurationManager.OpenMappedExeConfiguration(maps, ConfigurationUserLevel.None);
            // The file must declare a section named deployment of type
            // VGRepositoryDeploymentSection. LoadAllData dereferences it on the very next line.
            _section = (VGRepositoryDeploymentSection)config.Sections["deployment"];

            LoadAllData();
        }

        /// <summary>
        /// Read directly from the section's deployment options on every access; the value is not
        /// cached.
        /// </summary>
        internal Boolean UpgradeMinimumSupportedRuntimeVersion { get { return _section.DeploymentOptions.UpgradeMinimumSupportedRuntimeVersion; } }

        /// <summary>
        /// On the first read, the section's action elements are walked in file order and each
        /// element's Action is added to the list. Later reads return the same list instance, so any
        /// change one caller makes to it is seen by every later caller.
        /// </summary>
        internal List<VGIDeploymentAction> Actions
        {
            get
            {
                if (_actions == null)
                {
                    _actions = new List<VGIDeploymentAction>();

                    foreach (VGDeploymentActionElement item in _section.Actions)
                    {
                        VGIDeploymentAction aux = item.Action;
                        _actions.Add(aux);
                    }
                }

                return _actions;
            }
        }

        /// <summary>
        /// Routes each repository item to a cache according to its runtime type. The tests run top
        /// to bottom and stop at the first match, so an item that satisfies several of these types
        /// is stored only in the earliest matching branch. Moving a branch can therefore change
        /// where an item is stored. Items whose type has no branch are skipped without any error.
        /// </summary>
        private void LoadAllData()
        {
            foreach (VGRepositoryInformationElement item in _section.RepositoryData.RepositoryItems)
            {
                // item.Item yields the entity read from the configuration element; the chain below
                // looks only at its runtime type.
                VGIInformation info = item.Item;
                if (info is VGIPrincipalInformation)
                {
                    // Principals and credentials use the cache's own key, which GetPrincipal,
                    // GetUserById and GetCredentialById later look up by user id string.
                    _cache.Principal.Set((VGIPrincipalInformation)info);
                }
                else if (info is VGICredentialInformation)
                {
                    _cache.Credential.Set((VGICredentialInformation)info);
                }
                else if (info is VGDeploymentUserImportExport)
                {
                    // Keyed by RepositoryId rather than by an entity id; this is the key
                    // GetUserCustomDataImport looks up.
                    _usersInformation.Set((VGDeploymentUserImportExport)info, info.RepositoryId);
                }
                else if (info is VGIPermissionInformation)
                {
                    _cache.Permission.Set((VGIPermissionInformation)info);
                }
                else if (info is VGPermissionSet)
                {
                    _cache.PermissionSet.Set((VGPermissionSet)info);
                }
                else if (info is VGIRoleInformation)
                {
                    _cache.Role.Set((VGIRoleInformation)info);
                }
                else if (info is VGFolderInformation)
                {
                    _cache.PermissionFolder.Set((VGFolderInformation)info);
                }
                else if (info is VGGroupInformation)
                {
                    _cache.Groups.Set((VGGroupInformation)info);
                }
                else if (info is VGIApplicationInformation)
                {
                    _cache.Application.Set((VGIApplicationInformation)info);
                }
                else if (info is VGIRepositoryInformation)
                {
                    // Repository is a single value, not a collection. If the file holds several
                    // repository items, each one replaces the previous, and the last one read
                    // wins.
                    _cache.Repository = ((VGIRepositoryInformation)info);
                }
                else if (info is VGAdfsServerInformation)
                {
                    _cache.AdfsServer.Set((VGAdfsServerInformation)info);
                }
                else if (info is VGDomainInformation)
                {
                    _cache.Domain.Set((VGDomainInformation)info);
                }
                else if (info is VGWebUserInterfaceInformation)
                {
                    _cache.WebUserInterface.Set((VGWebUserInterfaceInformation)info);
                }
                else if (info is VGWebPortalInformation)
                {
                    _cache.WebPortal.Set((VGWebPortalInformation)info);
                }
                else if (info is VGModuleBase)
                {
                    // Modules go into the shared cache with info.Id as the explicit key. The
                    // VGModuleInformation branch below fills a different store, _modules, and that
                    // is the store GetAllModules reads.
                    _cache.Module.Set((VGModuleBase)info, info.Id);
                }
                else if (info is VGModuleInformation)
                {
                    // Reached only by module information that is not a VGModuleBase, because the
                    // VGModuleBase test runs first.
                    _modules.Set((VGModuleInformation)info);
                }
                else if (info is VGProfileValue)
                {
                    _cache.ProfileValues.Set((VGProfileValue)info);
                }
                else if (info is VGModuleSourceInformation)
                {
                    _modulesSources.Set((VGModuleSourceInformation)info);
                }
                else if (info is VGProfileAttributeInformation)
                {
                    _cache.ProfileAttributes.Set((VGProfileAttributeInformation)info);
                }
                else if (info is VGRoleProfileAttributeInformation)
                {
                    _cache.RoleProfileAttributes.Set((VGRoleProfileAttributeInformation)info);
                }
                else if (info is VGGroupProfileAttributeInformation)
                {
                    _cache.GroupProfileAttributes.Set((VGGroupProfileAttributeInformation)info);
                }
                else if (info is VGSmtpDataInformation)
                {
                    // A single SMTP value: with several SMTP items in the file, the last one read
                    // wins, as with Repository.
                    _cache.SMTPData = (VGSmtpDataInformation)info;
                }
                else if (info is VGIdentityServerInformation)
                {
                    _cache.IdentityServerCache.Set((VGIdentityServerInformation)info);
                }
                else if (info is VGIdentityAppClientInformation)
                {
                    _cache.IdentityAppClientCache.Set((VGIdentityAppClientInformation)info);
                }
                else if (info is VGWorkFlowProcessInformation)
                {
                    _cache.WorkFlowProcesses.Set((VGWorkFlowProcessInformation)info);
                }
                else if (info is VGWorkFlowDataInformation)
                {
                    // A single work-flow data value, replaced by each later item of the same type.
                    _cache.WorkFlowData = (VGWorkFlowDataInformation)info;
                }
                else if (info is VGPBPSDBItemsToComponentsMappingsInformation)
                {
                    // The cast reaches the VGCraftCacheGenericEntity Set overload that takes an
                    // explicit key. Here the key is ApplicationId, not the mapping's own Id.
                    VGPBPSDBItemsToComponentsMappingsInformation elt = (VGPBPSDBItemsToComponentsMappingsInformation)info;
                    ((VGCraftCacheGenericEntity<VGPBPSDBItemsToComponentsMappingsInformation>)_pbComponentMappings).Set(elt, elt.ApplicationId);
                }
                else if (info is VGPBTargetStructureInformation)
                {
                    // Stored under ApplicationId in the same way;
                    // GetVGPBTargetStructureInformation later searches these entries by Id
                    // instead.
                    VGPBTargetStructureInformation elt = (VGPBTargetStructureInformation)info;
                    ((VGCraftCacheGenericEntity<VGPBTargetStructureInformation>)_pbTargetStructures).Set(elt, elt.ApplicationId);
                }
                else if (info is VGIMFAPolicyInformation)
                {
                    // Stored under its Id, the same key GetMFAPolicy later passes to
                    // GetEntityById.
                    VGIMFAPolicyInformation mfaElt = (VGIMFAPolicyInformation)info;
                    _cache.MFAPolicies.Set(mfaElt, mfaElt.Id);
                }
            }
        }
        #endregion

        /// <summary>
        /// No table storage sits behind this connection, so statistics are unavailable for every
        /// entity kind.
        /// </summary>
        public VGTableStatistic GetStatistic(VGEntityStorage entity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the UserData of the entry stored under RepositoryId by LoadAllData. The lookup
        /// goes through GetEntityById on that cache with userID as the key.
        /// </summary>
        public string GetUserCustomDataImport(String userID)
        {
            return _usersInformation.GetEntityById(userID).UserData;
        }

        #region VGIRepositoryConnection Members

        /// <summary>
        /// Returns the shared VGRepositoryDataInformation.Default and reads nothing from the file.
        /// The create and update counterparts below throw.
        /// </summary>
        public VGIRepositoryDataInformation GetRepositoryDataInformation()
        {
            return VGRepositoryDataInformation.Default;
        }

        public VGIRepositoryDataInformation CreateRepositoryDataInformation(
            VGIRepositoryDataInformation repository)
        {
            throw new NotSupportedException();
        }

        public VGIRepositoryDataInformation UpdateRepositoryDataInformation(
            VGIRepositoryDataInformation repository)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// No database link exists behind this object, so transaction queries, transactions, raw
        /// connections and cloning all throw. Work that needs a transaction cannot be routed
        /// through this connection.
        /// </summary>
        public Boolean IsConnectionHavingTransaction()
        {
            throw new NotSupportedException();
        }

        public VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection)
        {
            throw new NotSupportedException();
        }

        public VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection, IsolationLevel lvl)
        {
            throw new NotSupportedException();
        }

        public VGICraftConnectionLink GetConnection()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns true because the data is already in memory once the constructor has returned.
        /// </summary>
        public Boolean IsOnline()
        {
            return true;
        }

        public VGIRepositoryConnection Clone(VGSecurityRuntime runtime)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Validity is reported as true without any check running. In the overloads, throwOnError
        /// and useCache are not read.
        /// </summary>
        public Boolean IsValidRepository()
        {
            return true;
        }

        public Boolean IsValidRepository(Boolean throwOnError)
        {
            return true;
        }

        public Boolean IsValidRepository(Boolean throwOnError, Boolean useCache)
        {
            return true;
        }

        /// <summary>
        /// Store details describe a physical database, and none exists here.
        /// </summary>
        public VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reports DatabaseCreatedWithData regardless of content, even when the file held no
        /// repository items at all.
        /// </summary>
        public VGDatabaseExistenceStatus IsDatabaseObjectsExist()
        {
            return VGDatabaseExistenceStatus.DatabaseCreatedWithData;
        }

        /// <summary>
        /// Database-level authentication and schema version negotiation have nothing to act on
        /// here.
        /// </summary>
        public Boolean CheckDatabaseAuthentication(
            String username,
            String password)
        {
            throw new NotSupportedException();
        }

        public VGRepositoryUpgradeAction CheckRepositoryVersion(
            Boolean checkForConsole,
            Version minimumSchemaVersion,
            Version minimumSchemaVersionForConsole,
            Version minimumRepositoryVersion)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Even reading this property throws, so callers must not probe it on this connection type.
        /// </summary>
        public Boolean UseUpdateMethod
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// No database account exists to name.
        /// </summary>
        public String GetDBUserName()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Log entries are accepted and discarded. Because nothing is stored, the Find methods
        /// below return empty lists whatever was written.
        /// </summary>
        public void WriteLog(VGLogEntry log)
        {

        }

        /// <summary>
        /// The import is dropped in the same way as WriteLog; the formatter is not used.
        /// </summary>
        public void ImportLog(VGLogEntry log, VGILogFormatter formatter)
        {

        }

        /// <summary>
        /// Reported as already checked, consistent with IsValidRepository returning true.
        /// </summary>
        public Boolean IsValidityChecked
        {
            get { return true; }
        }

        /// <summary>
        /// Nothing to clear, since no log is kept; both overloads return at once.
        /// </summary>
        public void ClearLog(DateTime olderThan)
        {

        }

        public void ClearLog(Guid applicationId, DateTime olderThan)
        {

        }

        /// <summary>
        /// Returns a new empty list on each call; the page and date arguments are not read. The
        /// same holds for every FindLogEvents variant below.
        /// </summary>
        public VGCraftList<VGLogEntry> FindLogEvents(
            int pageIndex,
            int pageSize,
            DateTime startDate,
            DateTime endDate)
        {
            return new VGCraftList<VGLogEntry>();
        }

        public VGCraftList<VGLogEntry> FindLogEventsByApplication(Guid applicationId,
            int pageIndex,
            int pageSize,
            DateTime startDate,
            DateTime endDate)
        {
            return new VGCraftList<VGLogEntry>();
        }

        public VGCraftList<VGLogEntry> FindLogEventsByUserName(String userNameToMatch,
            int pageIndex,
            int pageSize,
            DateTime startDate,
            DateTime endDate)
        {
            return new VGCraftList<VGLogEntry>();
        }

        public VGCraftList<VGLogEntry> FindLogEventsByUserName(
            Guid applicationId,
            String userNameToMatch,
            int pageIndex,
            int pageSize,
            DateTime startDate,
            DateTime endDate)
        {
            return new VGCraftList<VGLogEntry>();
        }

        public VGCraftList<VGLogEntry> FindLogEventsByEventId(
            int eventId,
            int pageIndex,
            int pageSize,
            DateTime startDate,
            DateTime endDate)
        {
            return new VGCraftList<VGLogEntry>();
        }

        public VGCraftList<VGLogEntry> FindLogEventsByCategory(
            VGLogCategory category,
            int pageIndex,
            int pageSize,
            DateTime startDate,
            DateTime endDate)
        {
            return new VGCraftList<VGLogEntry>();
        }

        public VGCraftList<VGLogEntry> FindLogEventsByCategory(Guid applicationId,
            VGLogCategory category,
            int pageIndex,
            int pageSize,
            DateTime startDate,
            DateTime endDate)
        {
            return new VGCraftList<VGLogEntry>();
        }

        public VGCraftList<VGLogEntry> FindLogEventsByEventId(
            Guid applicationId,
            int eventId,
            int pageIndex,
            int pageSize,
            DateTime startDate,
            DateTime endDate)
        {
            return new VGCraftList<VGLogEntry>();
        }

        /// <summary>
        /// The argument object is not inspected; the result is empty like the other log searches.
        /// </summary>
        public VGCraftList<VGLogEntry> FindLogEvents(VGEventLogArgs eventLogArgs)
        {
            return new VGCraftList<VGLogEntry>();
        }

        /// <summary>
        /// Nothing to optimise, since no log schema exists.
        /// </summary>
        public void OptimizeLogSchema()
        {

        }

        #endregion

        #region VGIUserInformatiosn Members

        /// <summary>
        /// Reads the shared principal cache by user id, the same lookup GetPrincipal performs.
        /// </summary>
        public VGIPrincipalInformation GetUserById(String userId)
        {
            return _cache.Principal.Get(userId);
        }

        #endregion

        #region VGICredentialInformation Members

        /// <summary>
        /// Credentials come from the cache filled by the VGICredentialInformation branch of
        /// LoadAllData.
        /// </summary>
        public VGICredentialInformation GetCredentialById(String userId)
        {
            return _cache.Credential.Get(userId);
        }

        /// <summary>
        /// Credentials can be read but not created, updated or deleted. The token methods that
        /// follow also throw, so no token can be stored or resolved through this connection.
        /// </summary>
        public VGICredentialInformation CreateCredential(VGICredentialInformation credential)
        {
            throw new NotSupportedException();
        }

        public void UpdateCredential(VGICredentialInformation credential)
        {
            throw new NotSupportedException();
        }

        public void DeleteCredential(VGICredentialInformation credential)
        {
            throw new NotSupportedException();
        }

        public void SaveToken(String userID, Guid appId, String token, Byte[] secureData, Byte[] infoData, Boolean isNewToken)
        {
            throw new NotSupportedException();
        }

        public void DeleteAllTokenByUserId(String userId)
        {
            throw new NotSupportedException();
        }

        public void DeleteTokenById(String token)
        {
            throw new NotSupportedException();
        }

        public String GetUserIdByToken(String tokenId)
        {
            throw new NotSupportedException();
        }

        public List<String> GetTokensByUserId(String userID)
        {
            throw new NotSupportedException();
        }
        #endregion
        #region VGIDomainInformation Members

        /// <summary>
        /// Domains are read-only: create, update and delete throw, while the lookups below read the
        /// cache.
        /// </summary>
        public VGDomainInformation CreateDomain(
            VGDomainInformation domain)
        {
            throw new NotSupportedException();
        }

        public VGDomainInformation UpdateDomain(
            VGDomainInformation domain)
        {
            throw new NotSupportedException();
        }

        public VGDomainInformation GetDomain(
            Guid Id)
        {
            // Reads the domain cache by Guid; the entry exists only if the file supplied it.
            return _cache.Domain.Get(Id);
        }

        public VGDomainInformation GetDomainByName(string domainName)
        {
            // Builds a list of all domains and returns the first whose Name equals domainName
            // under ordinal, case-insensitive comparison. For example, CORP matches corp.
            // List.Find returns null when no name matches.
            return _cache.Domain.ToList().Find(x => x.Name.Equals(domainName, StringComparison.OrdinalIgnoreCase));
        }

        public VGCraftList<VGDomainInformation> GetAllDomains(
            int pageIndex,
            int pageSize)
        {
            // Returns every domain in one list; pageIndex and pageSize are not applied. The same
            // is true of each GetAll method in this class.
            return new VGCraftList<VGDomainInformation>(_cache.Domain.ToList());
        }

        /// <summary>
        /// No modification dates are tracked in memory, so lists ordered by recency are not
        /// offered.
        /// </summary>
        public VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            throw new NotSupportedException();
        }

        public void DeleteDomain(VGDomainInformation domain)
        {
            throw new NotSupportedException();
        }
        #endregion
        #region VGIAdfsServerInformation Members

        /// <summary>
        /// ADFS servers can only be read; the write methods throw.
        /// </summary>
        public VGAdfsServerInformation CreateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            throw new NotSupportedException();
        }

        public VGAdfsServerInformation UpdateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            throw new NotSupportedException();
        }

        public void DeleteAdfsServer(VGAdfsServerInformation adfsServer)
        {
            throw new System.NotSupportedException();
        }

        public VGAdfsServerInformation GetAdfsServer(Guid id)
        {
            // Looked up by Guid in the ADFS server cache filled at load.
            return _cache.AdfsServer.Get(id);
        }

        public VGCraftList<VGAdfsServerInformation> GetAllAdfsServer(
            int pageIndex,
            int pageSize)
        {
            // The full server list, with paging ignored.
            return new VGCraftList<VGAdfsServerInformation>(_cache.AdfsServer.ToList());
        }
        #endregion

        #region VGIWebPortalInformation Members

        /// <summary>
        /// Web portals follow the same read-only pattern: lookups read the cache, writes throw.
        /// </summary>
        public VGWebPortalInformation CreateWebPortal(VGWebPortalInformation webPortal)
        {
            throw new System.NotSupportedException();
        }

        public VGWebPortalInformation GetWebPortal(Guid id)
        {
            // Looks up a web portal by Guid in the shared cache.
            return _cache.WebPortal.Get(id);
        }

        public VGCraftList<VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize)
        {
            return new VGCraftList<VGWebPortalInformation>(_cache.WebPortal.ToList());
        }

        public VGWebPortalInformation UpdateWebPortal(VGWebPortalInformation wp)
        {
            throw new NotSupportedException();
        }

        public void DeleteWebPortal(VGWebPortalInformation wp)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region VGIWebUserInterfaceInformation Members

        /// <summary>
        /// Web user interfaces are read-only in the same way.
        /// </summary>
        public VGWebUserInterfaceInformation CreateWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            throw new NotSupportedException();
        }

        public VGWebUserInterfaceInformation UpdateWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            throw new NotSupportedException();
        }

        public void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            throw new NotSupportedException();
        }

        public VGWebUserInterfaceInformation GetWebUserInterface(Guid id)
        {
            // Reads a web user interface by Guid from the shared cache.
            return _cache.WebUserInterface.Get(id);
        }

        public VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(int pageIndex, int pageSize)
        {
            return new VGCraftList<VGWebUserInterfaceInformation>(_cache.WebUserInterface.ToList());
        }

        #endregion
        #region VGIRepositoryInformation Members

        /// <summary>
        /// Returns whatever repository item LoadAllData assigned last, or the shared cache's own
        /// initial value if the file contained none.
        /// </summary>
        public VGIRepositoryInformation GetRepositoryInformation()
        {
            return _cache.Repository;
        }

        public VGIRepositoryInformation CreateRepository(
            VGIRepositoryInformation repository)
        {
            throw new NotSupportedException();
        }

        public VGIRepositoryInformation UpdateRepository(
            VGIRepositoryInformation repository)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Storage creation, migration and database user listing all need a real database and
        /// throw.
        /// </summary>
        public void CreateStorage(VGICreateStorageInfo creator)
        {
            throw new NotSupportedException();
        }

        public void StorageMigration(VGISchemaMigration creator)
        {
            throw new NotSupportedException();
        }

        public VGCraftList<VGDBUser> GetAllDBUser(int pageIndex, int pageSize)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Uses this machine's local clock, since there is no database clock to ask.
        /// </summary>
        public DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// The schema version, user count and repository creation rights are not known without a
        /// database.
        /// </summary>
        public Version GetSchemaVersion()
        {
            throw new System.NotSupportedException();
        }

        public int GetNumberOfUsers()
        {
            throw new NotSupportedException();
        }

        public bool CanCreateRepository()
        {
            throw new NotSupportedException();
        }

        public void DeleteRepository()
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Application Members

        /// <summary>
        /// Applications are read-only: create, update and delete throw.
        /// </summary>
        public VGIApplicationInformation CreateApplication(
            VGIApplicationInformation app)
        {
            throw new NotSupportedException();
        }

        public VGIApplicationInformation UpdateApplication(
            VGIApplicationInformation app)
        {
            throw new NotSupportedException();
        }

        public void DeleteApplication(Guid appId)
        {
            throw new NotSupportedException();
        }

        public VGIApplicationInformation GetApplication(Guid id)
        {
            // Reads the application cache filled by the VGIApplicationInformation branch.
            return _cache.Application.Get(id);
        }

        /// <summary>
        /// usingCache is not read; both overloads return the same in-memory entry.
        /// </summary>
        public VGIApplicationInformation GetApplication(
            Guid id,
            bool usingCache)
        {
            return _cache.Application.Get(id);
        }

        public VGCraftList<VGIApplicationInformation> GetAllApplication(
            int pageIndex,
            int pageSize)
        {
            // All applications from the file in a single list.
            return new VGCraftList<VGIApplicationInformation>(_cache.Application.ToList());
        }
        #endregion

        #region VGIRoleInformation Members

        /// <summary>
        /// Roles can only be read.
        /// </summary>
        public VGIRoleInformation CreateRole(
            VGIRoleInformation role)
        {
            throw new NotSupportedException();
        }

        public VGIRoleInformation UpdateRole(VGIRoleInformation role)
        {
            throw new NotSupportedException();
        }

        public void DeleteRole(VGIRoleInformation role)
        {
            throw new NotSupportedException();
        }

        public VGIRoleInformation GetRole(Guid roleId)
        {
            // Role lookup by Guid in the shared role cache.
            return _cache.Role.Get(roleId);
        }

        public VGCraftList<VGIRoleInformation> GetAllRole(
            int pageIndex,
            int pageSize)
        {
            return new VGCraftList<VGIRoleInformation>(_cache.Role.ToList());
        }
        #endregion

        #region VGIPermissionInformation Members

        /// <summary>
        /// Permissions can only be read.
        /// </summary>
        public VGIPermissionInformation CreatePermission(
            VGIPermissionInformation permission)
        {
            throw new NotSupportedException();
        }

        public VGIPermissionInformation UpdatePermission(
            VGIPermissionInformation permission)
        {
            throw new NotSupportedException();
        }

        public void DeletePermission(VGIPermissionInformation permission)
        {
            throw new NotSupportedException();
        }

        public VGIPermissionInformation GetPermission(Guid permId)
        {
            // Permission lookup by Guid.
            return _cache.Permission.Get(permId);
        }

        public VGCraftList<VGIPermissionInformation> GetAllPermission(
            int pageIndex,
            int pageSize)
        {
            // Returns permissions of every application together; filtering by application is not
            // offered, and the next method throws.
            return new VGCraftList<VGIPermissionInformation>(_cache.Permission.ToList());
        }

        public VGCraftList<VGIPermissionInformation> GetAllPermissionByApp(
            Guid app,
            int pageIndex,
            int pageSize)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region VGFolderInformation Members
        /// <summary>
        /// Permission folders are read-only.
        /// </summary>
        public VGFolderInformation CreatePermissionFolder(VGFolderInformation folder)
        {
            throw new System.NotSupportedException();
        }
        public VGFolderInformation UpdatePermissionFolder(VGFolderInformation folder)
        {
            throw new System.NotSupportedException();
        }
        public void DeletePermissionFolder(VGFolderInformation folder)
        {
            throw new System.NotSupportedException();
        }
        public VGFolderInformation GetPermissionFolder(Guid folderId)
        {
            // Folder lookup by Guid.
            return _cache.PermissionFolder.Get(folderId);
        }
        public VGCraftList<VGFolderInformation> GetAllFolder(int pageIndex, int pageSize)
        {
            // All folders are returned flat; the parent-filtered variant further down throws.
            return new VGCraftList<VGFolderInformation>(_cache.PermissionFolder.ToList());
        }
        #endregion

        #region VGPermissionSet Members

        /// <summary>
        /// Permission sets are read-only.
        /// </summary>
        public VGPermissionSet CreatePermissionSet(VGPermissionSet permissionSet)
        {
            throw new NotSupportedException();
        }

        public VGPermissionSet UpdatePermissionSet(VGPermissionSet permissionSet)
        {
            throw new NotSupportedException();
        }

        public void DeletePermissionSet(VGPermissionSet permissionSet)
        {
            throw new NotSupportedException();
        }

        public VGPermissionSet GetPermissionSet(Guid permSetId)
        {
            // Permission set lookup by Guid.
            return _cache.PermissionSet.Get(permSetId);
        }
        public VGCraftList<VGPermissionSet> GetAllPermissionSet(Int32 indexPage,
            Int32 sizePage)
        {
            // All permission sets with paging ignored. The by-application and by-modification
            // variants that follow throw.
            return new VGCraftList<VGPermissionSet>(_cache.PermissionSet.ToList());
        }
        public VGCraftList<VGPermissionSet> GetAllPermissionSetByApp(
            Guid app,
            Int32 indexPage,
            Int32 sizePage)
        {
            throw new NotSupportedException();
        }
        public VGCraftList<VGPermissionSet> FindPermissionSetByLastModification(int pageIndex, int pageSize)
        {
            throw new System.NotSupportedException();
        }
        #endregion

        #region VGGroupInformation Members

        /// <summary>
        /// Groups are read-only.
        /// </summary>
        public VGGroupInformation CreateGroup(
            VGGroupInformation group)
        {
            throw new NotSupportedException();
        }

        public VGGroupInformation UpdateGroup(VGGroupInformation group)
        {
            throw new NotSupportedException();
        }

        public void DeleteGroup(VGGroupInformation group)
        {
            throw new NotSupportedException();
        }

        public VGGroupInformation GetGroup(Guid groupId)
        {
            // Group lookup by Guid.
            return _cache.Groups.Get(groupId);
        }

        public VGCraftList<VGGroupInformation> GetAllGroup(
            int indexPage,
            int sizePage)
        {
            // All groups. Finder and count methods for groups, further down, throw.
            return new VGCraftList<VGGroupInformation>(_cache.Groups.ToList());
        }
        #endregion

        #region VGIPrincipalInformation Members

        /// <summary>
        /// Principals are read-only.
        /// </summary>
        public VGIPrincipalInformation CreatePrincipal(
            VGIPrincipalInformation principal)
        {
            throw new NotSupportedException();
        }

        public VGIPrincipalInformation UpdatePrincipal(
            VGIPrincipalInformation principal)
        {
            throw new NotSupportedException();
        }

        public void DeletePrincipal(VGIPrincipalInformation principal)
        {
            throw new NotSupportedException();
        }

        public VGIPrincipalInformation GetPrincipal(String userId)
        {
            // Reads the same cache as GetUserById.
            return _cache.Principal.Get(userId);
        }

        public VGCraftList<VGIPrincipalInformation> GetAllPrincipal(
            int indexPage,
            int sizePage)
        {
            // All principals in the file, with paging ignored.
            return new VGCraftList<VGIPrincipalInformation>(_cache.Principal.ToList());
        }

        /// <summary>
        /// Throws even though GetPrincipal can read the same cache.
        /// </summary>
        public Boolean ExistsPrincipal(String userId)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region Module
        /// <summary>
        /// Modules and module sources cannot be created here.
        /// </summary>
        public VGModuleSourceInformation CreateModuleSource(
            VGModuleSourceInformation moduleSource)
        {
            throw new NotSupportedException();
        }

        public VGModuleInformation CreateModule(
            VGModuleInformation module)
        {
            throw new NotSupportedException();
        }

        public VGCraftList<VGModuleInformation> GetAllModules(
            Int32 pageIndex,
            Int32 pageSize,
            Boolean isModuleDataNeeded)
        {
            // Reads _modules, which holds only VGModuleInformation items that were not
            // VGModuleBase; isModuleDataNeeded is not read.
            return new VGCraftList<VGModuleInformation>(_modules.ToList());
        }

        public VGCraftList<VGModuleSourceInformation> GetAllModuleSources(
            Int32 pageIndex,
            Int32 pageSize)
        {
            // All module sources loaded from the file.
            return new VGCraftList<VGModuleSourceInformation>(_modulesSources.ToList());
        }

        /// <summary>
        /// Sources per module are not indexed, so this lookup throws while the full list above
        /// works.
        /// </summary>
        public VGCraftList<VGModuleSourceInformation> GetModuleSourcesByModuleId(
            VGModuleInformation moduleInfo)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region VGIEntityOperation Members
        /// <summary>
        /// Destructive operations throw, so nothing loaded from the file can be cleared through
        /// this connection.
        /// </summary>
        public void DeleteStorage()
        {
            throw new System.NotSupportedException();
        }

        public void DeleteRepositoryContent()
        {
            throw new System.NotSupportedException();
        }

        public void DeleteRecordsByEntity(VGEntityStorage entityName)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region VGIFolderInformation Members

        public VGCraftList<VGFolderInformation> GetAllFolderByParentId(Guid parentID, Int32 pageIndex, Int32 pageSize)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region indicators Data

        /// <summary>
        /// Indicator counts need queries that only a database can answer.
        /// </summary>
        public int GetNumberOfUsersForRoleID(VGRoleId roleID)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region MultiTenant Members
        /// <summary>
        /// Multi-tenant token data is unavailable, since no token storage exists here.
        /// </summary>
        public Byte[] GetIdentityDataByToken(VGToken token)
        {
            throw new NotSupportedException();
        }

        public int GetNumberOfChildrenGroupForGroup(VGGroupInformation group)
        {
            throw new NotSupportedException();
        }
        #endregion


        /// <summary>
        /// No connection data can be tested, because there is no external store behind this object.
        /// </summary>
        public VGConnectionStorageStatus CheckConnection(VGRepositoryData connectionData)
        {
            throw new NotSupportedException();
        }


        /// <summary>
        /// Module names and token cleanup both need stored user and token content, which this
        /// connection lacks.
        /// </summary>
        public List<string> GetAllModuleNameByAllUserContent()
        {
            throw new NotSupportedException();
        }

        public void CleanUpAllToken(DateTime tokenDuration)
        {
            throw new NotSupportedException();
        }

        public VGTokenFullInformation GetTokenFullInfoToken(VGToken token)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reports the normal repository type.
        /// </summary>
        public VGRepositoryInfoType GetRepositoryInfoType()
        {
            return VGRepositoryInfoType.Normal;
        }

        /// <summary>
        /// Lists by last modification need change tracking, which the in-memory caches do not keep.
        /// </summary>
        public VGCraftList<VGIRoleInformation> FindRolesByLastModification(int indexPage, int pageSize)
        {
            throw new NotSupportedException();
        }

        public VGCraftList<VGIPrincipalInformation> FindPrincipalsByLastModification(int pageIndex, int pageSize)
        {
            throw new NotSupportedException();
        }

        public VGCraftList<VGIPrincipalInformation> FindPrincipalsRestrictedByLastModification(List<string> userId,
                                                                                              int pageIndex,
                                                                                              int pageSize)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Token expiry cannot be changed, since tokens are never stored.
        /// </summary>
        public void UpdateTokenTimeExpired(VGToken tokenId, DateTime time)
        {
            throw new NotSupportedException();
        }

        #region VGIProfileAttributeInformation Members

        /// <summary>
        /// Profile attributes are read-only; single lookup by id also throws.
        /// </summary>
        public VGProfileAttributeInformation CreateProfileAttribute(VGProfileAttributeInformation profile)
        {
            throw new NotSupportedException();
        }

        public VGProfileAttributeInformation GetProfileAttributById(Guid profileAttributeId)
        {
            // Throws even though the full list is available from GetAllProfileAttributes.
            throw new NotSupportedException();
        }

        public VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(
            int pageIndex,
            int pageSize)
        {
            // All profile attributes loaded from the file.
            return new VGCraftList<VGProfileAttributeInformation>(_cache.ProfileAttributes.ToList());
        }

        /// <summary>
        /// Values cannot be saved; they come only from VGProfileValue items in the file.
        /// </summary>
        public VGProfileValueCollection SaveProfileValues(
            VGProfileValueCollection vgProfileValueCollection,
            String userId)
        {
            throw new NotSupportedException();
        }

        public VGProfileValueCollection GetProfileValues(
            String userId)
        {
            // When the cache is empty, a new empty collection is returned without building a list.
            if (_cache.ProfileValues.Count == 0) return new VGProfileValueCollection();

            // Keeps the values whose UserId equals userId under ordinal, case-sensitive string
            // equality, so USER1 does not match user1. The matches go into a new collection on
            // each call.
            return new VGProfileValueCollection(_cache.ProfileValues.ToList().FindAll(x => x.UserId == userId));
        }

        /// <summary>
        /// Updates and deletions of attributes or their values throw.
        /// </summary>
        public VGProfileAttributeInformation UpdateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            throw new NotSupportedException();
        }

        public void DeleteProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            throw new NotSupportedException();
        }

        public void DeleteProfileValue(VGProfileAttributeInformation profileAttribute)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region enrollment

        /// <summary>
        /// Module profile mappings cannot be created.
        /// </summary>
        public VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGModuleMappedProfileInformation mappedProfileAttribute)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region VGIModuleInformation Members

        /// <summary>
        /// Module updates and single-module lookups throw; module data is reachable only through
        /// GetAllModules.
        /// </summary>
        public VGModuleInformation UpdateModule(VGModuleInformation module, bool isModuleDataNeeded)
        {
            throw new NotSupportedException();
        }

        public VGModuleInformation GetModuleById(System.Guid moduleId, bool isModuleDataNeeded)
        {
            throw new NotSupportedException();
        }

        public void DeleteModuleProfileMappedAttribute(VGModuleMappedProfileInformation vgMappedProfileAttribute)
        {
            throw new NotSupportedException();
        }

        #endregion
        /// <summary>
        /// Per-module configuration is not resolved here.
        /// </summary>
        public VGModuleInformation GetConfigurationInformationForModule(VGModuleInformation moduleinformation)
        {
            throw new NotSupportedException();
        }

        public void DeleteProfileMappedAttributeByVGAttributeId(Guid vgProfileAttributeId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Modules cannot be removed, and mapped attributes cannot be listed by attribute or
        /// module.
        /// </summary>
        public void DeleteModule(VGModuleInformation module)
        {
            throw new NotSupportedException();
        }

        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Searches by profile attribute value need a query engine and throw, as do the restricted
        /// variants.
        /// </summary>
        public VGCraftList<VGIPrincipalInformation> FindPrincipalsByProfileAttributeValue(
            VGProfileAttributeInformation item,
            object attributeValueFromPattern,
            object attributeValueToPattern,
            Int32 indexPage,
            Int32 sizePage)
        {
            throw new NotSupportedException();
        }

        public VGCraftList<VGIPrincipalInformation> FindPrincipalsRestrictedByProfileAttributeValue(VGProfileAttributeInformation item, object attributeValueFromPattern, object attributeValueToPattern, List<string> userId, Int32 indexPage, Int32 sizePage)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Token listings, counts and details throw, since no token is ever stored.
        /// </summary>
        public List<VGTokenData> GetAllVGTokens()
        {
            throw new NotSupportedException();
        }

        public List<VGTokenData> GetAllVGTokensByUser(String userId)
        {
            throw new NotSupportedException();
        }

        public List<VGTokenData> GetAllVGTokensByApplication(Guid applicationId)
        {
            throw new NotSupportedException();
        }

        public int GetVGTokenCountByUser(String userId)
        {
            throw new NotSupportedException();
        }

        public int GetVGTokenCountByApplication(Guid applicationId)
        {
            throw new NotSupportedException();
        }

        public VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            throw new NotSupportedException();
        }

        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByModuleID(Guid moduleId)
        {
            throw new NotSupportedException();
        }


        public void DeleteProfileMappingByModuleId(Guid moduleId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// moduleName is not read; the result counts every principal in the file. The null check
        /// returns 0 when the principal cache is absent.
        /// </summary>
        public int GetPrincipalCount(String moduleName)
        {
            if (_cache.Principal != null)
            {
                return _cache.Principal.Count;
            }
            return 0;
        }

        /// <summary>
        /// The restricted count would need the user id list applied, which is not offered.
        /// </summary>
        public int GetPrincipalRestrictedCount(List<string> userId, String moduleName)
        {
            throw new NotSupportedException();
        }

        #region IVGRepositoryConnection Members


        /// <summary>
        /// Explicit interface implementation: calls made through VGIRepositoryConnection bind here
        /// instead of to the public method of the same name. Both throw.
        /// </summary>
        VGRepositoryStoreInformation VGIRepositoryConnection.GetRepositoryStoreInformation()
        {
            throw new NotSupportedException();
        }

        #endregion
        #region IVGRepositoryConnection Members


        /// <summary>
        /// The timeout overload throws like the parameterless GetConnection.
        /// </summary>
        public VGICraftConnectionLink GetConnection(int timeoutInSeconds)
        {
            throw new NotSupportedException();
        }

        #endregion
        #region VGIRoleProfileAttributeInformation Members

        /// <summary>
        /// Role profile attributes can only be listed.
        /// </summary>
        public VGRoleProfileAttributeInformation CreateRoleProfileAttribute(
            VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            throw new NotSupportedException();
        }

        public VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(
            VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            throw new NotSupportedException();
        }

        public void DeleteRoleProfileAttribute(
            VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            throw new NotSupportedException();
        }

        public VGCraftList<VGRoleProfileAttributeInformation> GetAllRoleProfileAttributes(
            int pageIndex,
            int pageSize)
        {
            // All role profile attributes loaded from the file.
            return new VGCraftList<VGRoleProfileAttributeInformation>(_cache.RoleProfileAttributes.ToList());
        }

        #endregion

        #region VGIGroupProfileAttributeInformation Members

        /// <summary>
        /// Group profile attributes can only be listed.
        /// </summary>
        public VGGroupProfileAttributeInformation CreateGroupProfileAttribute(
            VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            throw new NotSupportedException();
        }

        public VGCraftList<VGGroupProfileAttributeInformation> GetAllGroupProfileAttributes(
            int pageIndex,
            int pageSize)
        {
            // All group profile attributes loaded from the file.
            return new VGCraftList<VGGroupProfileAttributeInformation>(_cache.GroupProfileAttributes.ToList());
        }

        public VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(
            VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            throw new NotSupportedException();
        }

        public void DeleteGroupProfileAttribute(
            VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            throw new NotSupportedException();
        }
        #endregion

        /// <summary>
        /// Finder-argument searches for principals, groups and roles throw; only the GetAll lists
        /// are served.
        /// </summary>
        public VGCraftList<VGIPrincipalInformation> FindPrincipals(
            VGPrincipalFinderArgs principalArgs)
        {
            throw new NotSupportedException();
        }

        public void DeleteMultiProfileValuesForContextualGroups()
        {
            throw new NotSupportedException();
        }

        public VGCraftList<VGGroupInformation> FindGroups(
            VGGroupFinderArgs args)
        {
            throw new NotSupportedException();
        }

        public Int32 GetGroupsCount()
        {
            throw new NotSupportedException();
        }

        public VGCraftList<VGIRoleInformation> FindRoles(
            VGRoleFinderArgs args)
        {
            throw new NotSupportedException();
        }
        #region VGIWorkFlowProcessInformation Members

        /// <summary>
        /// Work-flow processes can be listed through GetAllWorkFlowProcesses, but not created,
        /// fetched singly by id or name, updated or deleted.
        /// </summary>
        public VGWorkFlowProcessInformation CreateWorkFlowProcess(
            VGWorkFlowProcessInformation processInfo)
        {
            throw new NotSupportedException();
        }

        public VGWorkFlowProcessInformation GetWorkFlowProcess(
            Guid id)
        {
            throw new NotSupportedException();
        }

        public VGWorkFlowProcessInformation GetWorkFlowProcessByName(
            String name)
        {
            throw new NotSupportedException();
        }

        public VGWorkFlowProcessInformation UpdateWorkFlowProcess(
            VGWorkFlowProcessInformation processInfo)
        {
            throw new NotSupportedException();
        }

        public void DeleteWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region VGIWorkFlowProcessInstanceInformation Members

        /// <summary>
        /// Process instances are never stored, so saving one throws.
        /// </summary>
        public VGWorkFlowProcessInstanceInformation SaveProcessInstance(
            VGWorkFlowProcessInstanceInformation processInstance)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IDeploymentData Members

        /// <summary>
        /// Returns the single work-flow data value assigned by LoadAllData, the last such item in
        /// the file.
        /// </summary>
        public VGWorkFlowDataInformation GetWorkFlowData()
        {
            return _cache.WorkFlowData;
        }

        /// <summary>
        /// Work-flow and SMTP data can be read but not written back.
        /// </summary>
        public void SaveWorkFlowData(VGWorkFlowDataInformation workFlowData)
        {
            throw new NotSupportedException();
        }

        public void UpdateSmtpData(VGSmtpDataInformation smtpData)
        {
            throw new NotSupportedException();
        }

        public VGSmtpDataInformation GetSmtpData()
        {
            // The SMTP settings, from the last SMTP item in the file.
            return _cache.SMTPData;
        }

        /// <summary>
        /// All work-flow processes from the file; instances and server data below throw.
        /// </summary>
        public VGCraftList<VGWorkFlowProcessInformation> GetAllWorkFlowProcesses(int pageIndex, int pageSize)
        {
            return new VGCraftList<VGWorkFlowProcessInformation>(_cache.WorkFlowProcesses.ToList());
        }

        public VGCraftList<VGWorkFlowProcessInstanceInformation> GetAllWorkFlowProcessInstances(int pageIndex, int pageSize)
        {
            throw new NotSupportedException();
        }

        public void UpdateWorkFlowServerData(VGWorkFlowServerDataInformation workFlowServerData)
        {
            throw new NotSupportedException();
        }

        public VGWorkFlowServerDataInformation GetWorkFlowServerData()
        {
            throw new NotSupportedException();
        }

        public void DeleteWorkFlowProcessInstance(VGWorkFlowProcessInstanceInformation processInstanceInfo)
        {
            throw new NotSupportedException();
        }

        #endregion
        #region VGIMonitoringEntry Members

        /// <summary>
        /// Monitoring entries and log updates throw, since no log is kept.
        /// </summary>
        public VGCraftList<VGMonitoringEntry> FindMonitoringEntries(VGEventLogArgs eventLogArgs)
        {
            throw new NotSupportedException();
        }

        public VGLogEntry UpdateLog(VGLogEntry log)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IVGIdentityServerInformation Members

        /// <summary>
        /// Identity server lookup by Guid in the cache filled at load.
        /// </summary>
        public VGIdentityServerInformation GetIdentitySever(Guid serverId)
        {
            return _cache.IdentityServerCache.Get(serverId);
        }

        public VGCraftList<VGIdentityServerInformation> GetAllIdentitySever(int pageIndex, int pageSize)
        {
            // All identity servers, with paging ignored.
            return new VGCraftList<VGIdentityServerInformation>(_cache.IdentityServerCache.ToList());
        }

        /// <summary>
        /// Identity servers are read-only.
        /// </summary>
        public VGIdentityServerInformation CreateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            throw new NotSupportedException();
        }

        public VGIdentityServerInformation UpdateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            throw new NotSupportedException();
        }

        public void DeleteIdentityServer(VGIdentityServerInformation serverInformation)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IVGIdentityAppClientInformation Members

        /// <summary>
        /// Identity app clients are read-only; finder searches also throw.
        /// </summary>
        public VGIdentityAppClientInformation CreateIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            throw new NotSupportedException();
        }

        public VGIdentityAppClientInformation UpdateIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            throw new NotSupportedException();
        }

        public void DeleteIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            throw new NotSupportedException();
        }

        public VGIdentityAppClientInformation GetIdentityAppClient(Guid appClientId)
        {
            // App client lookup by Guid.
            return _cache.IdentityAppClientCache.Get(appClientId);
        }

        public VGCraftList<VGIdentityAppClientInformation> GetAllIdentityAppClients(int pageIndex, int pageSize)
        {
            // All app clients from the file.
            return new VGCraftList<VGIdentityAppClientInformation>(_cache.IdentityAppClientCache.ToList());
        }

        public VGCraftList<VGIdentityAppClientInformation> FindIdentityAppClients(VGIdentityAppClientArgs args)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IVGIAuthenticationOptionInformation Members

        /// <summary>
        /// Authentication options can only be read.
        /// </summary>
        public VGAuthenticationOptionInformation CreateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            throw new NotSupportedException();
        }

        public VGAuthenticationOptionInformation UpdateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            throw new NotSupportedException();
        }

        public void DeleteAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            throw new NotSupportedException();
        }

        public VGAuthenticationOptionInformation GetAuthenticationOption(Guid id)
        {
            // Reads AuthenticationOptionCache. No branch of LoadAllData fills it, so its content
            // comes only from VGCraftCacheManager itself.
            return _cache.AuthenticationOptionCache.Get(id);
        }

        public VGCraftList<VGAuthenticationOptionInformation> GetAllAuthenticationOptions(int pageIndex, int pageSize)
        {
            // Lists whatever AuthenticationOptionCache holds, with paging ignored.
            return new VGCraftList<VGAuthenticationOptionInformation>(_cache.AuthenticationOptionCache.ToList());
        }

        #endregion

        #region VPBInformation Members

        /// <summary>
        /// PowerBuilder structures and mappings can be read but not saved.
        /// </summary>
        public void SavePBTargetStruture(VGPBTargetStructureInformation targetStructureInfo)
        {
            throw new NotSupportedException();
        }

        public VGPBTargetStructureInformation GetVGPBTargetStructureInformation(string id)
        {
            // Does a linear search over all target structures by Id, although the entries were
            // stored under ApplicationId. Find returns null when no Id matches.
            VGPBTargetStructureInformation output = _pbTargetStructures.ToList().Find(x => x.Id == id);
            return output;
        }

        public void SaveDBItemsToComponentsMapping(VGPBPSDBItemsToComponentsMappingsInformation componentMappings)
        {
            throw new NotSupportedException();
        }

        public VGPBPSDBItemsToComponentsMappingsInformation GetDBItemsToComponentsMapping(string id)
        {
            // Same linear Id search over the component mappings; returns null when nothing
            // matches.
            VGPBPSDBItemsToComponentsMappingsInformation output = _pbComponentMappings.ToList().Find(x => x.Id == id);
            return output;
        }

        #endregion

        #region VGIIdentityServerDetailsLastUpdatedInformation Members

        /// <summary>
        /// Nothing is recorded, so the getter below does not move.
        /// </summary>
        public void UpdateIdentityServerDetailsLastUpdatedData()
        {

        }

        public DateTime GetIdentityServerDetailsLastUpdated()
        {
            // Returns DateTime.MinValue, so any real timestamp compares as later than this one.
            return DateTime.MinValue;
        }

        #endregion

        #region VGIDistributedTransientData Members

        /// <summary>
        /// Distributed transient data has no store here; every operation on it throws.
        /// </summary>
        public VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key)
        {
            throw new NotSupportedException();
        }

        public void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            throw new NotSupportedException();
        }

        public void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            throw new NotSupportedException();
        }

        public void DeleteExpiredDistributedTransientDataByType(string transientDataType)
        {
            throw new NotSupportedException();
        }

        public VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region MFA policy
        /// <summary>
        /// Looked up under the Id key that LoadAllData used for MFA policies.
        /// </summary>
        public VGIMFAPolicyInformation GetMFAPolicy(Guid id)
        {
            return _cache.MFAPolicies.GetEntityById(id);
        }

        /// <summary>
        /// MFA policies cannot be written.
        /// </summary>
        public void SetMFAPolicy(VGIMFAPolicyInformation mfaPolicy)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Schema 14.1
        /// <summary>
        /// Authentication requests are never stored, so setting, getting, deleting and clearing
        /// them all throw.
        /// </summary>
        public void SetAuthenticationRequest(VGAuthenticationRequestsInformation requestInformation)
        {
            throw new NotSupportedException();
        }

        public VGAuthenticationRequestsInformation GetAuthenticationRequest(Guid requestId)
        {
            throw new NotSupportedException();
        }

        public void DeleteAuthenticationRequest(VGAuthenticationRequestsInformation requestInformation)
        {
            throw new NotSupportedException();
        }

        public void ClearAuthenticationRequests(DateTime requestCreationDate)
        {
            throw new NotSupportedException();
        }
        #endregion
        #region Schema 15.0
        /// <summary>
        /// Listing identity server entries throws, while the update and refresh methods below
        /// return without doing anything.
        /// </summary>
        public VGIdentityServeryEntryList GetIdentityServerEntryList()
        {
            throw new NotSupportedException();
        }

        public void UpdateIdentityServerEntry(VGIdentityServeryEntry identityServerEntry)
        {
        }

        public void RefreshIdentityServerEntries()
        {
        }
        #endregion
    }
}
