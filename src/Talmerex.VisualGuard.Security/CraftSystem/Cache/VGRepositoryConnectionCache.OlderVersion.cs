/*
 * Wraps a repository connection so that calls reach an inner VGIRepositoryConnection and, for
 * selected entity kinds, a VGCraftCacheManager is kept in step with storage. Single-item reads
 * check the cache first for repository information, applications, roles, permissions, permission
 * sets, groups, profile attributes, identity servers, identity app clients and authentication
 * options; on a miss they read through the inner connection and store the result. Writes for these
 * kinds, and for modules and role or group profile attributes, run against storage and then add,
 * replace or drop the matching cache entry, while every other call is a plain pass-through.
 * Applications, roles, permissions and permission sets also reload a table statistic into the
 * cache after each write. Deleting the storage, or an entity's records, empties the whole cache,
 * and a clone wraps a cloned inner connection around the same cache manager.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;

namespace Talmerex.VisualGuard.Security.CraftSystem.cache
{
    /// <summary>
    /// Decorator over VGIRepositoryConnection: each interface member either forwards to _connection
    /// or pairs that call with reads and writes on _cache, so callers can use it wherever a plain
    /// repository connection is expected.
    /// </summary>
    class VGRepositoryConnectionCache : VGIRepositoryConnection
    {
        /// <summary>
        /// The inner connection that does all storage work; it is set once in the constructor and
        /// every member of this class forwards to it.
        /// </summary>
        private VGIRepositoryConnection _connection;

        /// <summary>
        /// Cache manager shared by this wrapper and any wrapper made from it by Clone, so entries
        /// written through one are seen by the others.
        /// </summary>
        private VGCraftCacheManager _cache;
        /// <summary>
        /// Neither argument is checked, so a null connection or cache only fails when a member
        /// first uses it.
        /// </summary>
        internal VGRepositoryConnectionCache(VGCraftCacheManager cache,VGIRepositoryConnection connection)
        {
            _connection = connection;
            _cache = cache;
        }
        /// <summary>
        /// Read-only accessor that the members use in place of the field; the cache manager cannot
        /// be swapped after construction.
        /// </summary>
        private VGCraftCacheManager Cache
        {
            get
            {
                return _cache;
            }
        }

        /// <summary>
        /// Transaction and connection-link calls bypass the cache entirely; any cached entries are
        /// not tied to the transaction, so a rollback does not undo cache updates made by the write
        /// methods below.
        /// </summary>
        public VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection)
        {
            return _connection.GetTransaction(connection);
        }

        public VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection, IsolationLevel lvl)
        {
            return _connection.GetTransaction(connection, lvl);
        }

        /// <summary>
        /// The timeout is handed to the inner connection as given; this wrapper adds no timeout of
        /// its own.
        /// </summary>
        public VGICraftConnectionLink GetConnection(int timeoutInSeconds)
        {
            return _connection.GetConnection(timeoutInSeconds);
        }

        public VGICraftConnectionLink GetConnection()
        {
            return _connection.GetConnection();
        }

        /// <summary>
        /// Status and validity checks are answered by the inner connection on every call; nothing
        /// here is cached.
        /// </summary>
        public Boolean IsOnline()
        {
            return _connection.IsOnline();
        }

        /// <summary>
        /// The inner connection is cloned for the given runtime, but the cache manager is not: the
        /// new wrapper gets the same Cache instance, so both wrappers read and update one set of
        /// entries.
        /// </summary>
        public  VGIRepositoryConnection Clone(VGSecurityRuntime runtime)
        {

            VGIRepositoryConnection clonedConnection = _connection.Clone(runtime);
            return new VGRepositoryConnectionCache(Cache, clonedConnection);            
        }

        public bool IsValidRepository()
        {
            return _connection.IsValidRepository();
        }

        public bool IsValidRepository(bool throwOnError)
        {
            return _connection.IsValidRepository(throwOnError);
        }

        /// <summary>
        /// The useCache flag is passed through to the inner connection unchanged; it does not
        /// consult this wrapper's cache manager.
        /// </summary>
        public bool IsValidRepository(bool throwOnError, bool useCache)
        {
            return _connection.IsValidRepository(throwOnError, useCache);
        }

        public VGRepositoryInfoType GetRepositoryInfoType()
        {
            return _connection.GetRepositoryInfoType();
        }

        public VGDatabaseExistenceStatus IsDatabaseObjectsExist()
        {
            return _connection.IsDatabaseObjectsExist();
        }

        /// <summary>
        /// All four version arguments reach the inner connection unchanged and its upgrade decision
        /// is returned as is.
        /// </summary>
        public VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion)
        {
            return _connection.CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion);
        }

        /// <summary>
        /// Forwarded on every read, so it reflects the inner connection's current value rather than
        /// a copy taken at construction.
        /// </summary>
        public bool UseUpdateMethod
        {
            get
            {
                return _connection.UseUpdateMethod;
            }
        }

        public string GetDBUserName()
        {
            return _connection.GetDBUserName();
        }

        /// <summary>
        /// Log writes, imports, updates and clears go straight to storage; log entries never pass
        /// through the cache manager.
        /// </summary>
        public void WriteLog(VGLogEntry log)
        {
            _connection.WriteLog(log);
        }

        public void ImportLog(VGLogEntry log, VGILogFormatter formatter)
        {
            _connection.ImportLog(log, formatter);
        }

        public bool IsValidityChecked
        {
            get
            {
                return _connection.IsValidityChecked;
            }
        }

        /// <summary>
        /// Clearing old log entries does not touch the cache, since no log data is held there.
        /// </summary>
        public void ClearLog(DateTime olderThan)
        {
            _connection.ClearLog(olderThan);
        }

        public VGLogEntry UpdateLog(VGLogEntry log)
        {
          return  _connection.UpdateLog(log);
        }

        public void ClearLog(Guid applicationId, DateTime olderThan)
        {
            _connection.ClearLog(applicationId, olderThan);
        }

        /// <summary>
        /// Searches for log and monitoring entries always run against storage with the caller's
        /// arguments.
        /// </summary>
        public VGCraftList<VGLogEntry>  FindLogEvents(VGEventLogArgs eventLogArgs)
        {
            return _connection.FindLogEvents(eventLogArgs);
        }

        public VGCraftList<VGMonitoringEntry> FindMonitoringEntries(VGEventLogArgs eventLogArgs)
        {
            return _connection.FindMonitoringEntries(eventLogArgs);
        }

        /// <summary>
        /// Credential records are read and written only through the inner connection; none of them
        /// is cached.
        /// </summary>
        public VGICredentialInformation GetCredentialById(string userId)
        {
            return _connection.GetCredentialById(userId);
        }

        public VGICredentialInformation CreateCredential(VGICredentialInformation credential)
        {
            return _connection.CreateCredential(credential);
        }

        public void UpdateCredential(VGICredentialInformation credential)
        {
            _connection.UpdateCredential(credential);
        }

        public void DeleteCredential(VGICredentialInformation credential)
        {
            _connection.DeleteCredential(credential);
        }

        /// <summary>
        /// Token calls, including the byte arrays given to SaveToken, are handed to the inner
        /// connection as given and none of them touches the cache.
        /// </summary>
        public void UpdateTokenTimeExpired(VGToken tokenId, DateTime time)
        {
            _connection.UpdateTokenTimeExpired(tokenId, time);
        }

        public VGTokenFullInformation GetTokenFullInfoToken(VGToken token)
        {
            return _connection.GetTokenFullInfoToken(token);
        }

        public void SaveToken(String userID, Guid appId, String token, byte[] secureData, byte[] infoData, Boolean isNewToken)
        {
            _connection.SaveToken(userID, appId, token, secureData, infoData, isNewToken);
        }

        public void DeleteAllTokenByUserId(String userId)
        {
            _connection.DeleteAllTokenByUserId(userId);
        }

        public void DeleteTokenById(String token)
        {
            _connection.DeleteTokenById(token);
        }

        public String GetUserIdByToken(String tokenId)
        {
            return _connection.GetUserIdByToken(tokenId);
        }

        public List<String> GetTokensByUserId(string userID)
        {
            return _connection.GetTokensByUserId(userID);
        }

        /// <summary>
        /// Token clean-up runs in storage only; there is no cached token data to invalidate.
        /// </summary>
        public void CleanUpAllToken(DateTime tokenDuration)
        {
            _connection.CleanUpAllToken(tokenDuration);
        }

        /// <summary>
        /// Token listings and counts are read from storage each time, so they reflect the latest
        /// saves and deletions.
        /// </summary>
        public List<VGTokenData> GetAllVGTokens()
        {
            return _connection.GetAllVGTokens();
        }

        public List<VGTokenData> GetAllVGTokensByUser(string userId)
        {
            return _connection.GetAllVGTokensByUser(userId);
        }

        public List<VGTokenData> GetAllVGTokensByApplication(Guid applicationId)
        {
            return _connection.GetAllVGTokensByApplication(applicationId);
        }

        public int GetVGTokenCountByUser(string userId)
        {
            return _connection.GetVGTokenCountByUser(userId);
        }

        public int GetVGTokenCountByApplication(Guid applicationId)
        {
            return _connection.GetVGTokenCountByApplication(applicationId);
        }

        public VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            return _connection.GetVGTokenDetails(tokenData);
        }

        /// <summary>
        /// Domain records are not cached: create, update, read, list and delete all forward
        /// directly.
        /// </summary>
        public VGDomainInformation CreateDomain(VGDomainInformation domain)
        {
            return _connection.CreateDomain(domain);
        }

        public VGDomainInformation UpdateDomain(VGDomainInformation domain)
        {
            return _connection.UpdateDomain(domain);
        }

        public VGDomainInformation GetDomain(Guid id)
        {
            return _connection.GetDomain(id);
        }

        public VGCraftList<VGDomainInformation> GetAllDomains(int pageIndex, int pageSize)
        {
            return _connection.GetAllDomains(pageIndex, pageSize);
        }

        public VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            return _connection.GetRecentDomains(pageIndex, pageSize);
        }

        public void DeleteDomain(VGDomainInformation domain)
        {
            _connection.DeleteDomain(domain);
        }

        /// <summary>
        /// ADFS server records are not cached; each call forwards directly.
        /// </summary>
        public VGAdfsServerInformation CreateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            return _connection.CreateAdfsServer(adfsServer);
        }

        public VGAdfsServerInformation UpdateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            return _connection.UpdateAdfsServer(adfsServer);
        }

        public void DeleteAdfsServer(VGAdfsServerInformation adfsServer)
        {
            _connection.DeleteAdfsServer(adfsServer);
        }

        public VGAdfsServerInformation GetAdfsServer(Guid id)
        {
            return _connection.GetAdfsServer(id);
        }

        public VGCraftList<VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize)
        {
            return _connection.GetAllAdfsServer(pageIndex, pageSize);
        }

        /// <summary>
        /// Web portal records are not cached; each call forwards directly.
        /// </summary>
        public VGWebPortalInformation CreateWebPortal(VGWebPortalInformation webPortal)
        {
            return _connection.CreateWebPortal(webPortal);
        }

        public VGWebPortalInformation GetWebPortal(Guid id)
        {
            return _connection.GetWebPortal(id);
        }

        public VGCraftList<VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize)
        {
            return _connection.GetAllWebPortal(pageIndex, pageSize);
        }

        public VGWebPortalInformation UpdateWebPortal(VGWebPortalInformation wp)
        {
            return _connection.UpdateWebPortal(wp);
        }

        public void DeleteWebPortal(VGWebPortalInformation wp)
        {
            _connection.DeleteWebPortal(wp);
        }

        /// <summary>
        /// Web user interface records are not cached; each call forwards directly.
        /// </summary>
        public VGWebUserInterfaceInformation CreateWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            return _connection.CreateWebUserInterface(userInterfaceInformation);
        }

        public VGWebUserInterfaceInformation UpdateWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            return _connection.UpdateWebUserInterface(userInterfaceInformation);
        }

        public void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            _connection.DeleteWebUserInterface(userInterfaceInformation);
        }

        public VGWebUserInterfaceInformation GetWebUserInterface(Guid id)
        {
            return _connection.GetWebUserInterface(id);
        }

        public VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(int pageIndex, int pageSize)
        {
            return _connection.GetAllWebUserInterface(pageIndex, pageSize);
        }

        /// <summary>
        /// Reloads from storage when no repository information is cached yet or when the cache has
        /// been flagged stale; for example, with Repository set and NeedToUpdateRepository false
        /// the cached object is returned without a storage call.
        /// </summary>
        public VGIRepositoryInformation GetRepositoryInformation()
        {            
            if (Cache.Repository == null || Cache.NeedToUpdateRepository)
            {
                // Store the repository information in cache.
                VGIRepositoryInformation repository= _connection.GetRepositoryInformation();
                // The stale flag is cleared only after the new value is stored, so if the inner
                // call throws, the flag stays set and the next call retries the load.
                Cache.Repository = repository;
                Cache.NeedToUpdateRepository = false;                
            }
            // Returns the cached object itself, so every caller of this method between reloads
            // gets the same instance.
            return Cache.Repository;            
        }

        /// <summary>
        /// Store information is read from storage each time and is not part of the cached
        /// repository information.
        /// </summary>
        public VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            return _connection.GetRepositoryStoreInformation();
        }

        /// <summary>
        /// The value cached is what the inner connection returns, not the argument, so any fields
        /// filled in by storage are what later GetRepositoryInformation calls see;
        /// NeedToUpdateRepository is left as it was.
        /// </summary>
        public VGIRepositoryInformation CreateRepository(VGIRepositoryInformation repository)
        {
            repository = _connection.CreateRepository(repository);
            Cache.Repository = repository;
            return repository;
        }

        /// <summary>
        /// As with creation, the storage result replaces the cached repository information; if the
        /// inner update throws, the cache keeps its previous value.
        /// </summary>
        public VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {
            repository = _connection.UpdateRepository(repository);
            Cache.Repository = repository;
            return repository;
        }

        /// <summary>
        /// Creating or migrating storage changes no cache entries; a cached repository from before
        /// stays until it is replaced or flagged stale.
        /// </summary>
        public void CreateStorage(VGICreateStorageInfo creator)
        {
            _connection.CreateStorage(creator);
        }

        public void StorageMigration(VGISchemaMigration creator)
        {
            _connection.StorageMigration(creator);
        }

        public VGCraftList<VGDBUser> GetAllDBUser(int pageIndex, int pageSize)
        {
            return _connection.GetAllDBUser(pageIndex, pageSize);
        }

        public DateTime GetNow()
        {
            return _connection.GetNow();
        }

        public Version GetSchemaVersion()
        {
            return _connection.GetSchemaVersion();
        }

        public int GetNumberOfUsers()
        {
            return _connection.GetNumberOfUsers();
        }

        public bool CanCreateRepository()
        {
            return _connection.CanCreateRepository();
        }

        /// <summary>
        /// The whole cache is emptied after storage is deleted; if the delete throws, the clean-up
        /// is skipped and the cache keeps its entries.
        /// </summary>
        public void DeleteStorage()
        {
            _connection.DeleteStorage();
            Cache.CleanUpAllCache();
        }

        /// <summary>
        /// Records for a single entity kind are deleted, yet all caches are cleaned, so entries of
        /// unrelated kinds are reloaded from storage on next use.
        /// </summary>
        public void DeleteRecordsByEntity(VGEntityStorage entity)
        {
            _connection.DeleteRecordsByEntity(entity);
            Cache.CleanUpAllCache();
        }

        /// <summary>
        /// Repository data information is always read and written through storage; unlike
        /// GetRepositoryInformation it has no cached copy.
        /// </summary>
        public VGIRepositoryDataInformation GetRepositoryDataInformation()
        {
            return _connection.GetRepositoryDataInformation();
        }

        public VGIRepositoryDataInformation CreateRepositoryDataInformation(VGIRepositoryDataInformation repository)
        {
            return _connection.CreateRepositoryDataInformation(repository);
        }

        public VGIRepositoryDataInformation UpdateRepositoryDataInformation(VGIRepositoryDataInformation repository)
        {
            return _connection.UpdateRepositoryDataInformation(repository);
        }

        /// <summary>
        /// Three steps: create in storage, cache the returned application, then ask storage for a
        /// fresh application statistic; a failure in the create leaves both the cache and the
        /// statistic untouched.
        /// </summary>
        public VGIApplicationInformation CreateApplication(VGIApplicationInformation app)
        {
            VGIApplicationInformation created=_connection.CreateApplication(app);
            Cache.Application.Set(created);
            Cache.Application.Statistic = _connection.GetStatistic(VGEntityStorage.Application);
            return created;
        }

        /// <summary>
        /// The updated application from storage replaces the cached one, then the statistic is
        /// reloaded; the local is named created but holds the update result.
        /// </summary>
        public VGIApplicationInformation UpdateApplication(VGIApplicationInformation app)
        {
            VGIApplicationInformation created = _connection.UpdateApplication(app);
            Cache.Application.Set(created);
            Cache.Application.Statistic = _connection.GetStatistic(VGEntityStorage.Application);
            return created;
        }

        /// <summary>
        /// Storage is deleted first, then the cache entry is dropped by id and the statistic
        /// reloaded; if the delete throws, the cached application remains.
        /// </summary>
        public void DeleteApplication(Guid appId)
        {
            _connection.DeleteApplication(appId);
            Cache.Application.Remove(appId);
            Cache.Application.Statistic = _connection.GetStatistic(VGEntityStorage.Application);
        }

        /// <summary>
        /// Delegates with withCache set to true, so this overload always tries the cache before
        /// storage.
        /// </summary>
        public VGIApplicationInformation GetApplication(Guid id)
        {
            return GetApplication(id, true);
        }

        /// <summary>
        /// With withCache false the cache is not read but the storage result is still written, so
        /// this doubles as a forced refresh; for example GetApplication(id, false) reloads from
        /// storage and overwrites the cached entry for id.
        /// </summary>
        public VGIApplicationInformation GetApplication(Guid id, bool withCache = true)
        {
            VGIApplicationInformation appInfo=null;
            if (withCache) {
                appInfo = Cache.Application.Get(id);
            }
            if (appInfo == null)
            {
                appInfo = _connection.GetApplication(id);
                Cache.Application.Set(appInfo);
            }
            return appInfo;
        }

        /// <summary>
        /// Each application on the returned page is stored in the cache, so listing a page warms
        /// the cache for later GetApplication calls on those ids.
        /// </summary>
        public VGCraftList<VGIApplicationInformation> GetAllApplication(int pageIndex, int pageSize)
        {
            VGCraftList<VGIApplicationInformation> list= _connection.GetAllApplication(pageIndex,pageSize);

            foreach (VGIApplicationInformation app in list)
            {
                Cache.Application.Set(app);
            }
            return list;
        }

        /// <summary>
        /// After the created role is cached, the role statistic is reloaded from storage in a
        /// second call.
        /// </summary>
        public VGIRoleInformation CreateRole(VGIRoleInformation role)
        {
            VGIRoleInformation created=_connection.CreateRole(role);
            Cache.Role.Set(created);
            Cache.Role.Statistic = _connection.GetStatistic(VGEntityStorage.Role);
            return created;
        }

        /// <summary>
        /// The storage result, not the argument, is what gets cached, followed by a statistic
        /// reload.
        /// </summary>
        public VGIRoleInformation UpdateRole(VGIRoleInformation role)
        {
            VGIRoleInformation updated=_connection.UpdateRole(role);
            Cache.Role.Set(updated);
            Cache.Role.Statistic = _connection.GetStatistic(VGEntityStorage.Role);
            return  updated;
        }

        /// <summary>
        /// The cache entry is removed before the storage delete, so even if the delete throws, the
        /// next GetRole for this role reads storage again.
        /// </summary>
        public void DeleteRole(VGIRoleInformation role)
        {
            Cache.Role.Remove(role);
            _connection.DeleteRole(role);
            Cache.Role.Statistic = _connection.GetStatistic(VGEntityStorage.Role);
        }

        /// <summary>
        /// On a miss the role is read from storage and cached; independent of hit or miss, the role
        /// statistic is reloaded whenever the role cache reports it needs updating.
        /// </summary>
        public VGIRoleInformation GetRole(Guid roleId)
        {
            VGIRoleInformation role = Cache.Role.Get(roleId);
            if (role == null)
            {
                role = _connection.GetRole(roleId);
                Cache.Role.Set(role);               
            }
            if (Cache.Role.NeedToUpdateStatistic) {

                Cache.Role.Statistic = _connection.GetStatistic(VGEntityStorage.Role);
            }

            
            return role;

        }

        /// <summary>
        /// Role listings, user counts and searches are not cached and do not warm the role cache,
        /// unlike GetAllApplication.
        /// </summary>
        public VGCraftList<VGIRoleInformation> GetAllRole(int pageIndex, int pageSize)
        {
            return _connection.GetAllRole(pageIndex, pageSize);
        }

        public int GetNumberOfUsersForRoleID(VGRoleId roleID)
        {
            return _connection.GetNumberOfUsersForRoleID(roleID);
        }

        public VGCraftList<VGIRoleInformation> FindRoles(VGRoleFinderArgs args)
        {
            return _connection.FindRoles(args);
        }

        /// <summary>
        /// The statistic is requested for Cache.Permission.Entity, so the permission cache itself
        /// decides which storage entity its statistic refers to.
        /// </summary>
        public VGIPermissionInformation CreatePermission(VGIPermissionInformation permission)
        {
            VGIPermissionInformation perm= _connection.CreatePermission(permission);
            Cache.Permission.Set(perm);
            Cache.Permission.Statistic = _connection.GetStatistic(Cache.Permission.Entity);
            return perm;
        }

        /// <summary>
        /// The updated permission from storage replaces the cached entry before the statistic is
        /// reloaded.
        /// </summary>
        public VGIPermissionInformation UpdatePermission(VGIPermissionInformation permission)
        {
            VGIPermissionInformation perm= _connection.UpdatePermission(permission);
            Cache.Permission.Set(perm);
            Cache.Permission.Statistic = _connection.GetStatistic(Cache.Permission.Entity);
            return perm;
        }

        /// <summary>
        /// The cache entry is dropped before the storage delete, so a failing delete still leaves
        /// the permission uncached and the next read goes to storage.
        /// </summary>
        public void DeletePermission(VGIPermissionInformation permission)
        {
            Cache.Permission.Remove(permission);
            _connection.DeletePermission(permission);
            Cache.Permission.Statistic = _connection.GetStatistic(Cache.Permission.Entity);
        }

        /// <summary>
        /// On a hit the cached permission is returned at once; the statistic check runs only on a
        /// miss, unlike GetRole where it runs on every call.
        /// </summary>
        public VGIPermissionInformation GetPermission(System.Guid permId)
        {
           VGIPermissionInformation perm=Cache.Permission.Get(permId);
            if (perm == null)
            {
                perm = _connection.GetPermission(permId);
                Cache.Permission.Set(perm);
                // The statistic is loaded through this class's own GetStatistic, which forwards
                // straight to the inner connection.
                if(Cache.Permission.NeedToUpdateStatistic)   
                    Cache.Permission.Statistic = GetStatistic(Cache.Permission.Entity);
            }
            return perm;
        }

        /// <summary>
        /// The permission cache is fetched once into a local and each permission on the page is
        /// stored in it.
        /// </summary>
        public VGCraftList<VGIPermissionInformation> GetAllPermission(int pageIndex, int pageSize)
        {
            VGCraftList<VGIPermissionInformation> list=_connection.GetAllPermission(pageIndex, pageSize);
            VGCraftCacheVGIInformation<VGIPermissionInformation> cache = Cache.Permission;
            foreach (VGIPermissionInformation perm in list)
            {
                cache.Set(perm);
            }
            return list;
        }

        /// <summary>
        /// Permission folders are not cached; every folder call forwards directly.
        /// </summary>
        public VGFolderInformation CreatePermissionFolder(VGFolderInformation folder)
        {
            return _connection.CreatePermissionFolder(folder);
        }

        public VGFolderInformation UpdatePermissionFolder(VGFolderInformation folder)
        {
            return _connection.UpdatePermissionFolder(folder);
        }

        public void DeletePermissionFolder(VGFolderInformation folder)
        {
            _connection.DeletePermissionFolder(folder);
        }

        public VGFolderInformation GetPermissionFolder(System.Guid folderId)
        {
            return _connection.GetPermissionFolder(folderId);
        }

        public VGCraftList<VGFolderInformation> GetAllFolder(int pageIndex, int pageSize)
        {
            return _connection.GetAllFolder(pageIndex, pageSize);
        }

        public VGCraftList<VGFolderInformation> GetAllFolderByParentId(System.Guid parentID, int pageIndex, int pageSize)
        {
            return _connection.GetAllFolderByParentId(parentID, pageIndex, pageSize);
        }

        /// <summary>
        /// The created set is cached and the statistic for Cache.PermissionSet.Entity reloaded from
        /// storage.
        /// </summary>
        public VGPermissionSet CreatePermissionSet(VGPermissionSet permissionSet)
        {
            VGPermissionSet permSet = _connection.CreatePermissionSet(permissionSet);
            Cache.PermissionSet.Set(permSet);
            Cache.PermissionSet.Statistic = _connection.GetStatistic(Cache.PermissionSet.Entity);
            return permSet;
        }

        /// <summary>
        /// The updated set from storage replaces the cached entry, then the statistic is reloaded.
        /// </summary>
        public VGPermissionSet UpdatePermissionSet(VGPermissionSet permissionSet)
        {
            VGPermissionSet permSet= _connection.UpdatePermissionSet(permissionSet);
            Cache.PermissionSet.Set(permSet);
            Cache.PermissionSet.Statistic = _connection.GetStatistic(Cache.PermissionSet.Entity);
            return permSet;
        }

        /// <summary>
        /// Storage is deleted first and the cache entry removed after, the reverse of DeleteRole
        /// and DeletePermission; a failing delete leaves the entry cached.
        /// </summary>
        public void DeletePermissionSet(VGPermissionSet permissionSet)
        {            
            _connection.DeletePermissionSet(permissionSet);
            Cache.PermissionSet.Remove(permissionSet);
            Cache.PermissionSet.Statistic = _connection.GetStatistic(Cache.PermissionSet.Entity);
        }

        /// <summary>
        /// On a miss the loaded set is cached; no statistic reload happens on reads of permission
        /// sets.
        /// </summary>
        public VGPermissionSet GetPermissionSet(System.Guid  permSetId)
        {
            VGPermissionSet permSet=Cache.PermissionSet.Get(permSetId);
            if (permSet == null)
            {
                permSet = _connection.GetPermissionSet(permSetId);
                Cache.PermissionSet.Set(permSet);   
            }
            return permSet;
        }

        /// <summary>
        /// Every set on the returned page is written to the cache through the list's ForEach.
        /// </summary>
        public VGCraftList<VGPermissionSet> GetAllPermissionSet(int indexPage, int sizePage)
        {
            VGCraftList<VGPermissionSet> list= _connection.GetAllPermissionSet(indexPage, sizePage);
            list.ForEach(X => { Cache.PermissionSet.Set(X); });
            return list;
        }

        /// <summary>
        /// Only the sets of the given application's page are cached, each under the cache's own
        /// key.
        /// </summary>
        public VGCraftList<VGPermissionSet> GetAllPermissionSetByApp(Guid app,int indexPage, int sizePage)
        {
            VGCraftList<VGPermissionSet> list = _connection.GetAllPermissionSetByApp(app,indexPage, sizePage);
            list.ForEach(X => { Cache.PermissionSet.Set(X); });
            return list;
        }

        /// <summary>
        /// Sets found by last modification are cached too, so they refresh entries that may hold
        /// older copies.
        /// </summary>
        public VGCraftList<VGPermissionSet> FindPermissionSetByLastModification(int indexPage, int pageSize)
        {
            VGCraftList<VGPermissionSet> list = _connection.FindPermissionSetByLastModification(indexPage, pageSize);
            list.ForEach(X => { Cache.PermissionSet.Set(X); });
            return list;
        }

        /// <summary>
        /// Groups are cached with an explicit Id key; no group statistic is kept.
        /// </summary>
        public VGGroupInformation CreateGroup(VGGroupInformation group)
        {
            VGGroupInformation creatdGroup = _connection.CreateGroup(group);
            Cache.Groups.Set(creatdGroup, creatdGroup.Id);
            return creatdGroup; 
        }

        /// <summary>
        /// A concurrency failure drops the cached copy so the next GetGroup reloads the stored
        /// version; the exception is rethrown with its stack intact, and other exceptions leave the
        /// cache untouched.
        /// </summary>
        public VGGroupInformation UpdateGroup(VGGroupInformation group)
        {
            try
            {
                VGGroupInformation updatedgroup = _connection.UpdateGroup(group);
                Cache.Groups.Set(updatedgroup, updatedgroup.Id);
                return updatedgroup;
            }
            catch (VGConcurrencyException)
            {
                // The id comes from the argument, because no updated group exists when the update
                // fails.
                Cache.Groups.Remove(group.Id);
                throw;
            }

        }

        /// <summary>
        /// The entry is removed from the cache before storage, so even a failing delete forces the
        /// next read to storage.
        /// </summary>
        public void DeleteGroup(VGGroupInformation group)
        {

            Cache.Groups.Remove(group.Id);
            _connection.DeleteGroup(group);
        }

        /// <summary>
        /// A storage miss returns null and is not cached, so repeated lookups of an unknown id each
        /// reach storage.
        /// </summary>
        public VGGroupInformation GetGroup(System.Guid  groupId)
        {
            VGGroupInformation group = this.Cache.Groups.Get(groupId);
            if (group == null)
            {

                group = _connection.GetGroup(groupId);
                if (group !=null)
                    this.Cache.Groups.Set(group, group.Id);
            }
            return group;


        }

        /// <summary>
        /// Group listings, child counts and searches are not cached and do not fill the group
        /// cache.
        /// </summary>
        public VGCraftList<VGGroupInformation> GetAllGroup(int indexPage, int sizePage)
        {
            return _connection.GetAllGroup(indexPage, sizePage);
        }


        public int GetNumberOfChildrenGroupForGroup(VGGroupInformation group)
        {
            return _connection.GetNumberOfChildrenGroupForGroup(group);
        }


        public VGCraftList<VGGroupInformation> FindGroups(VGGroupFinderArgs args)
        {
            return _connection.FindGroups(args);
        }

        /// <summary>
        /// Principals are not cached; every principal call, including counts and existence checks,
        /// reaches storage.
        /// </summary>
        public VGIPrincipalInformation CreatePrincipal(VGIPrincipalInformation principal)
        {
            return _connection.CreatePrincipal(principal);
        }

        public VGIPrincipalInformation UpdatePrincipal(VGIPrincipalInformation principal)
        {
            return _connection.UpdatePrincipal(principal);
        }

        public void DeletePrincipal(VGIPrincipalInformation principal)
        {
             _connection.DeletePrincipal(principal);
        }

        public VGIPrincipalInformation GetPrincipal(String userId)
        {
            return _connection.GetPrincipal(userId);
        }

        public int GetPrincipalCount(string moduleName)
        {
            return _connection.GetPrincipalCount(moduleName);
        }

        public int GetPrincipalRestrictedCount(List<string> userId, string moduleName)
        {
            return _connection.GetPrincipalRestrictedCount(userId,moduleName);
        }

        public VGCraftList<VGIPrincipalInformation> GetAllPrincipal(int indexPage, int sizePage)
        {
            return _connection.GetAllPrincipal(indexPage, sizePage);
        }

        public VGCraftList<VGIPrincipalInformation> FindPrincipals(VGPrincipalFinderArgs principalArgs)
        {
            return _connection.FindPrincipals(principalArgs);
        }

        public bool ExistsPrincipal(string userId)
        {
            return _connection.ExistsPrincipal(userId);
        }
        

        /// <summary>
        /// Unlike GetAllPermission, this per-application listing does not write its permissions
        /// into the cache.
        /// </summary>
        public VGCraftList<VGIPermissionInformation> GetAllPermissionByApp(System.Guid app, int pageIndex, int pageSize)
        {
            return _connection.GetAllPermissionByApp(app, pageIndex, pageSize);
        }

        /// <summary>
        /// Module sources are not cached; the call forwards directly.
        /// </summary>
        public VGModuleSourceInformation CreateModuleSource(VGModuleSourceInformation moduleSource)
        {

            return _connection.CreateModuleSource(moduleSource);
        }

        /// <summary>
        /// Modules are cached under their Name rather than their Id; deletion and update find
        /// entries by Id through GetEntityById.
        /// </summary>
        public VGModuleInformation CreateModule(VGModuleInformation module)
        {
            VGModuleInformation createdModule = _connection.CreateModule(module);
            Cache.ModuleInformation.Set(createdModule, createdModule.Name);
            return createdModule;
            
        }

        /// <summary>
        /// Each returned module is cached by name whatever loadModule was, so the cached object is
        /// the one storage returned for that flag.
        /// </summary>
        public VGCraftList<VGModuleInformation> GetAllModules(int pageIndex, int pageSize, Boolean loadModule)
        {
           VGCraftList<VGModuleInformation> moduleList= _connection.GetAllModules(pageIndex, pageSize, loadModule);
            moduleList.ForEach(X=> {Cache.ModuleInformation.Set(X, X.Name);});           
            return moduleList;
        }

        /// <summary>
        /// The cached entry is found by Id because the cache is keyed by name and the argument's
        /// name may differ from the cached one; the entry is removed before the storage delete.
        /// </summary>
        public void DeleteModule(VGModuleInformation module)
        {
           VGModuleInformation module1=Cache.ModuleInformation.GetEntityById(module.Id);
            if (module1 != null) {

                Cache.ModuleInformation.Remove(module1.Name);
            }
           _connection.DeleteModule(module);
           

        }

        public VGModuleInformation UpdateModule(VGModuleInformation module, Boolean isModuleDataNeeded)
        {
            // The stored result is cached under its name after the storage update runs; any entry
            // cached for the same Id under another name is removed first.
            VGModuleInformation updatedModule= _connection.UpdateModule(module, isModuleDataNeeded);
            VGModuleInformation cachedModule = this.Cache.ModuleInformation.GetEntityById(module.Id);
            if (cachedModule != null)
                this.Cache.ModuleInformation.Remove(cachedModule.Name);
            this.Cache.ModuleInformation.Set(updatedModule, updatedModule.Name);
            
            return updatedModule;
        }

        

        

        /// <summary>
        /// Module lookups by id always read storage; the module cache is written here but not read
        /// by this method.
        /// </summary>
        public VGModuleInformation GetModuleById(Guid moduleId, Boolean isModuleDataNeeded)
        {
            return _connection.GetModuleById(moduleId, isModuleDataNeeded);
        }




        /// <summary>
        /// Module sources for a module, and the full source list, come straight from storage.
        /// </summary>
        public VGCraftList<VGModuleSourceInformation> GetModuleSourcesByModuleId(VGModuleInformation moduleInfo)
        {
            return _connection.GetModuleSourcesByModuleId(moduleInfo);
        }

        
        public VGCraftList<VGModuleSourceInformation> GetAllModuleSources(int pageIndex, int pageSize)
        {
            return _connection.GetAllModuleSources(pageIndex, pageSize);
        }

        /// <summary>
        /// The user name and password are passed to the inner connection and not kept by this
        /// wrapper.
        /// </summary>
        public bool CheckDatabaseAuthentication(string username, string password)
        {
            return _connection.CheckDatabaseAuthentication(username, password);
        }

        /// <summary>
        /// Connection checks use the supplied connection data and leave the cache untouched.
        /// </summary>
        public VGConnectionStorageStatus CheckConnection(VGRepositoryData connectionData)
        {
            return _connection.CheckConnection(connectionData);
        }

        /// <summary>
        /// Plain forward to storage; GetPermission calls this method to reload the permission
        /// statistic.
        /// </summary>
        public VGTableStatistic GetStatistic(VGEntityStorage entity)
        {
            return _connection.GetStatistic(entity);
        }

        /// <summary>
        /// Read from storage each time; not cached.
        /// </summary>
        public List<string> GetAllModuleNameByAllUserContent()
        {
            return _connection.GetAllModuleNameByAllUserContent();
        }

        #region ProfileAttribute Management

        /// <summary>
        /// The created attribute is cached under the Id that storage returned.
        /// </summary>
        public VGProfileAttributeInformation CreateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            VGProfileAttributeInformation createdProfileAttribute= _connection.CreateProfileAttribute(profileAttribute);
            Cache.ProfileAttributes.Set(createdProfileAttribute, createdProfileAttribute.Id);         
            return createdProfileAttribute;
        }

        /// <summary>
        /// The updated attribute from storage replaces the cached one under its Id.
        /// </summary>
        public VGProfileAttributeInformation UpdateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            VGProfileAttributeInformation profile= _connection.UpdateProfileAttribute(profileAttribute);
            Cache.ProfileAttributes.Set(profile, profile.Id);
            return profile;
        }

        public VGProfileAttributeInformation GetProfileAttributById(Guid profileAttributeId)
        {
            // On a miss the attribute is loaded and cached under res.Id. A null result is not
            // cached, as in the group and identity lookups, which test for null first.
            VGProfileAttributeInformation res = Cache.ProfileAttributes.Get(profileAttributeId);
            if (res == null)
            {
                res = _connection.GetProfileAttributById(profileAttributeId);
                if (res != null)
                    Cache.ProfileAttributes.Set(res, res.Id);
            }
            return res;      
        }
        

        /// <summary>
        /// Each attribute on the page is cached through the single-argument Set, unlike create and
        /// update, which pass the Id as the key.
        /// </summary>
        public VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize)
        {
           VGCraftList<VGProfileAttributeInformation> res= _connection.GetAllProfileAttributes(pageIndex, pageSize);
            VGCraftCacheVGIInformation<VGProfileAttributeInformation> cache = Cache.ProfileAttributes;
            foreach (VGProfileAttributeInformation profile in res) {

                cache.Set(profile);
            
            }
            return res;

        }

        /// <summary>
        /// The cache entry is removed before the storage delete, so a failing delete still leaves
        /// the attribute uncached.
        /// </summary>
        public void DeleteProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            Cache.ProfileAttributes.Remove(profileAttribute);
            _connection.DeleteProfileAttribute(profileAttribute);
        }

        /// <summary>
        /// Profile values are not cached; saving, reading and deleting them always goes to storage.
        /// </summary>
        public void DeleteMultiProfileValuesForContextualGroups()
        {
            _connection.DeleteMultiProfileValuesForContextualGroups();
        }

        public VGProfileValueCollection SaveProfileValues(VGProfileValueCollection vgProfileValueCollection, string userId)
        {
            return _connection.SaveProfileValues(vgProfileValueCollection, userId);
        }

        public VGProfileValueCollection GetProfileValues(string userId)
        {
            return _connection.GetProfileValues(userId);
        }

        public void DeleteProfileValue(VGProfileAttributeInformation profileAttribute)
        {
           _connection.DeleteProfileValue(profileAttribute);
        }
        #endregion

        /// <summary>
        /// Module-to-profile mappings are not cached; each mapping call forwards directly.
        /// </summary>
        public VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGModuleMappedProfileInformation mappedProfileAttribute)
        {
            return _connection.CreateModuleProfileMappedAttribute(mappedProfileAttribute);
        }

        public void DeleteModuleProfileMappedAttribute(VGModuleMappedProfileInformation vgMappedProfileAttribute)
        {
            _connection.DeleteModuleProfileMappedAttribute(vgMappedProfileAttribute);
        }

        public void DeleteProfileMappedAttributeByVGAttributeId(Guid vgProfileAttributeId)
        {
            _connection.DeleteProfileMappedAttributeByVGAttributeId(vgProfileAttributeId);
        }

        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
           return _connection.GetAllModuleProfileMappedAttributesByProfileAttributeID(profileAttributeID);
        }

        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByModuleID(Guid moduleId)
        {
            return _connection.GetAllModuleProfileMappedAttributesByModuleID(moduleId);
        }

        public void DeleteProfileMappingByModuleId(Guid moduleId)
        {
            _connection.DeleteProfileMappingByModuleId(moduleId);
        }


        #region RoleProfileAttribute methods
        /// <summary>
        /// The created record is cached under its Id; this class has no single-item read for role
        /// profile attributes, so the cache is only filled here, by update and by listing.
        /// </summary>
        public VGRoleProfileAttributeInformation CreateRoleProfileAttribute(
            VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            VGRoleProfileAttributeInformation ret = _connection.CreateRoleProfileAttribute(roleProfileAttributeInformation);

            Cache.RoleProfileAttributes.Set(ret, ret.Id);

            return ret;
        }

        public VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(
            VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            // The storage result replaces the cached entry keyed by Id.
            VGRoleProfileAttributeInformation ret = _connection.UpdateRoleProfileAttribute(roleProfileAttributeInformation);

            Cache.RoleProfileAttributes.Set(ret, ret.Id);

            return ret;
        }

        /// <summary>
        /// Storage is deleted first, then the entry is removed by the argument's Id; a failing
        /// delete leaves the entry cached.
        /// </summary>
        public void DeleteRoleProfileAttribute(
            VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            _connection.DeleteRoleProfileAttribute(roleProfileAttributeInformation);

            Cache.RoleProfileAttributes.Remove(roleProfileAttributeInformation.Id);            
        }

        /// <summary>
        /// Every record on the page is cached under its own Id.
        /// </summary>
        public VGCraftList<VGRoleProfileAttributeInformation> GetAllRoleProfileAttributes(
            int pageIndex, int pageSize)
        {
            VGCraftList<VGRoleProfileAttributeInformation> ret = _connection.GetAllRoleProfileAttributes(pageIndex, pageSize);

            foreach (VGRoleProfileAttributeInformation item in ret)
            {
                Cache.RoleProfileAttributes.Set(item, item.Id);
            }

            return ret;
        }
        #endregion

        #region GroupProfileAttribute methods

        /// <summary>
        /// The created record is cached under its Id; as with role profile attributes there is no
        /// cached single-item read here.
        /// </summary>
        public VGGroupProfileAttributeInformation CreateGroupProfileAttribute(
            VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            VGGroupProfileAttributeInformation ret = _connection.CreateGroupProfileAttribute(groupProfileAttributeInformation);

            Cache.GroupProfileAttributes.Set(ret, ret.Id);

            return ret;
        }

        /// <summary>
        /// Every record on the page is cached under its own Id.
        /// </summary>
        public VGCraftList<VGGroupProfileAttributeInformation> GetAllGroupProfileAttributes(
            int pageIndex, int pageSize)
        {
            VGCraftList<VGGroupProfileAttributeInformation> ret = _connection.GetAllGroupProfileAttributes(pageIndex, pageSize);

            foreach (VGGroupProfileAttributeInformation item in ret)
            {
                Cache.GroupProfileAttributes.Set(item, item.Id);
            }

            return ret;
        }

        public VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(
            VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            // The storage result replaces the cached entry keyed by Id.
            VGGroupProfileAttributeInformation ret = _connection.UpdateGroupProfileAttribute(groupProfileAttributeInformation);

            Cache.GroupProfileAttributes.Set(ret, ret.Id);

            return ret;
        }

        /// <summary>
        /// Storage is deleted first, then the entry is removed by Id; a failing delete leaves the
        /// entry cached.
        /// </summary>
        public void DeleteGroupProfileAttribute(
            VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            _connection.DeleteGroupProfileAttribute(groupProfileAttributeInformation);

            Cache.GroupProfileAttributes.Remove(groupProfileAttributeInformation.Id);
        }

        #endregion

        /// <summary>
        /// Workflow processes, instances and settings are not cached; every workflow call forwards
        /// directly.
        /// </summary>
        public VGWorkFlowProcessInformation CreateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            return _connection.CreateWorkFlowProcess(processInfo);
        }

        public VGWorkFlowProcessInformation UpdateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            return _connection.UpdateWorkFlowProcess(processInfo);
        }

        public VGWorkFlowProcessInformation GetWorkFlowProcess(Guid id)
        {
            return _connection.GetWorkFlowProcess(id);
        }

        public VGWorkFlowProcessInformation GetWorkFlowProcessByName(string name)
        {
            return _connection.GetWorkFlowProcessByName(name);
        }

        public VGCraftList<VGWorkFlowProcessInformation> GetAllWorkFlowProcesses(int pageIndex, int pageSize)
        {
            return _connection.GetAllWorkFlowProcesses(pageIndex, pageSize);
        }

        public VGCraftList<VGWorkFlowProcessInstanceInformation> GetAllWorkFlowProcessInstances(int pageIndex, int pageSize)
        {
            return _connection.GetAllWorkFlowProcessInstances(pageIndex, pageSize);
        }

        public void DeleteWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            _connection.DeleteWorkFlowProcess(processInfo);
        }

        public VGWorkFlowProcessInstanceInformation SaveProcessInstance(VGWorkFlowProcessInstanceInformation processInstance)
        {
            return _connection.SaveProcessInstance(processInstance);
        }

        public VGWorkFlowDataInformation GetWorkFlowData()
        {
            return _connection.GetWorkFlowData();
        }

        public void SaveWorkFlowData(VGWorkFlowDataInformation workFlowData)
        {
            _connection.SaveWorkFlowData(workFlowData);
        }

        /// <summary>
        /// SMTP and workflow server settings are read and written only through storage.
        /// </summary>
        public void UpdateSmtpData(VGSmtpDataInformation smtpData)
        {
            _connection.UpdateSmtpData(smtpData);
        }

        public VGSmtpDataInformation  GetSmtpData()
        {
            return _connection.GetSmtpData();
        }

        public void UpdateWorkFlowServerData(VGWorkFlowServerDataInformation workFlowServerData)
        {
            _connection.UpdateWorkFlowServerData(workFlowServerData);
        }

        public VGWorkFlowServerDataInformation GetWorkFlowServerData()
        {
            return _connection.GetWorkFlowServerData();
        }

        public void DeleteWorkFlowProcessInstance(VGWorkFlowProcessInstanceInformation processInstanceInfo)
        {
            _connection.DeleteWorkFlowProcessInstance(processInstanceInfo);
        }

        /// <summary>
        /// A missing server yields null without caching it, so lookups of an unknown id reach
        /// storage every time.
        /// </summary>
        public VGIdentityServerInformation GetIdentitySever(Guid serverId)
        {
            VGIdentityServerInformation identityServerInformation = Cache.IdentityServerCache.Get(serverId);
            if (identityServerInformation == null)
            {
                identityServerInformation = _connection.GetIdentitySever(serverId);
                if (identityServerInformation != null)
                {
                    Cache.IdentityServerCache.Set(identityServerInformation);
                }
            }
            return identityServerInformation;
        }

        /// <summary>
        /// Each server on the page is cached, warming later GetIdentitySever calls for those ids.
        /// </summary>
        public VGCraftList<VGIdentityServerInformation> GetAllIdentitySever(int pageIndex, int pageSize)
        {
            VGCraftList<VGIdentityServerInformation> identityServerInformationCraftList = _connection.GetAllIdentitySever(pageIndex, pageSize);
            foreach (var identityServerInformation in identityServerInformationCraftList)
            {
                Cache.IdentityServerCache.Set(identityServerInformation);
            }
            return identityServerInformationCraftList;
        }

        /// <summary>
        /// The server returned by storage is what gets cached.
        /// </summary>
        public VGIdentityServerInformation CreateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            VGIdentityServerInformation vgIdentityServerInformation = _connection.CreateIdentityServer(serverInformation);
            Cache.IdentityServerCache.Set(vgIdentityServerInformation);
            return vgIdentityServerInformation;
        }

        /// <summary>
        /// The updated server from storage replaces the cached entry.
        /// </summary>
        public VGIdentityServerInformation UpdateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            VGIdentityServerInformation vgIdentityServerInformation = _connection.UpdateIdentityServer(serverInformation);
            Cache.IdentityServerCache.Set(vgIdentityServerInformation);
            return vgIdentityServerInformation;
        }

        /// <summary>
        /// Storage is deleted first, then the entry is removed by Id; a failing delete leaves the
        /// server cached.
        /// </summary>
        public void DeleteIdentityServer(VGIdentityServerInformation serverInformation)
        {
            _connection.DeleteIdentityServer(serverInformation);
            Cache.IdentityServerCache.Remove(serverInformation.Id);
        }

        /// <summary>
        /// The app client returned by storage is what gets cached.
        /// </summary>
        public VGIdentityAppClientInformation CreateIdentityAppClient(
            VGIdentityAppClientInformation appClientInformation)
        {
            VGIdentityAppClientInformation identityAppClientInformation =
                _connection.CreateIdentityAppClient(appClientInformation);
            Cache.IdentityAppClientCache.Set(identityAppClientInformation);
            return identityAppClientInformation;
        }

        public VGIdentityAppClientInformation UpdateIdentityAppClient(
            VGIdentityAppClientInformation appClientInformation)
        {
            _connection.UpdateIdentityAppClient(appClientInformation);
            Cache.IdentityAppClientCache.Set(appClientInformation);
            return appClientInformation;
        }

        /// <summary>
        /// Storage is deleted first; the cache entry is removed by passing the whole object rather
        /// than its Id.
        /// </summary>
        public void DeleteIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            _connection.DeleteIdentityAppClient(appClientInformation);
            Cache.IdentityAppClientCache.Remove(appClientInformation);
        }

        /// <summary>
        /// A missing app client yields null without caching it, so each lookup of an unknown id
        /// reaches storage.
        /// </summary>
        public VGIdentityAppClientInformation GetIdentityAppClient(Guid appClientId)
        {
            VGIdentityAppClientInformation identityAppClientInformation= Cache.IdentityAppClientCache.Get(appClientId);
            if (identityAppClientInformation == null)
            {
                identityAppClientInformation = _connection.GetIdentityAppClient(appClientId);
                if (identityAppClientInformation != null)
                {
                    Cache.IdentityAppClientCache.Set(identityAppClientInformation);
                }
            }
            return identityAppClientInformation;
        }

        /// <summary>
        /// Each client on the page is cached, warming later GetIdentityAppClient calls.
        /// </summary>
        public VGCraftList<VGIdentityAppClientInformation> GetAllIdentityAppClients(
            int pageIndex, int pageSize)
        {
            VGCraftList<VGIdentityAppClientInformation> identityAppClientInformationCraftList = _connection.GetAllIdentityAppClients(pageIndex, pageSize);
            foreach(VGIdentityAppClientInformation identityAppClientInformation in identityAppClientInformationCraftList)
            {
                Cache.IdentityAppClientCache.Set(identityAppClientInformation);
            }
            return identityAppClientInformationCraftList;
        }

        /// <summary>
        /// Searches run against storage and do not add their results to the cache.
        /// </summary>
        public VGCraftList<VGIdentityAppClientInformation> FindIdentityAppClients(
            VGIdentityAppClientArgs args)
        {
            return _connection.FindIdentityAppClients(args);
        }

        /// <summary>
        /// The option returned by storage is cached.
        /// </summary>
        public VGAuthenticationOptionInformation CreateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            VGAuthenticationOptionInformation vgAuthenticationOptionInformation = _connection.CreateAuthenticationOption(authenticationOptionInformation);            
            Cache.AuthenticationOptionCache.Set(vgAuthenticationOptionInformation);
            return vgAuthenticationOptionInformation;
        }

        /// <summary>
        /// The updated option from storage replaces the cached entry.
        /// </summary>
        public VGAuthenticationOptionInformation UpdateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            VGAuthenticationOptionInformation vgAuthenticationOptionInformation = _connection.UpdateAuthenticationOption(authenticationOptionInformation);
            Cache.AuthenticationOptionCache.Set(vgAuthenticationOptionInformation);
            return vgAuthenticationOptionInformation;
        }

        /// <summary>
        /// Storage is deleted first and the cached option removed after, by object; a failing
        /// delete leaves it cached.
        /// </summary>
        public void DeleteAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            _connection.DeleteAuthenticationOption(authenticationOptionInformation);
            Cache.AuthenticationOptionCache.Remove(authenticationOptionInformation);
        }

        /// <summary>
        /// A missing option yields null and is not cached, so unknown ids reach storage on every
        /// lookup.
        /// </summary>
        public VGAuthenticationOptionInformation GetAuthenticationOption(Guid id)
        {
            VGAuthenticationOptionInformation vgAuthenticationOptionInformation = Cache.AuthenticationOptionCache.Get(id);
            if (vgAuthenticationOptionInformation == null)
            {
                vgAuthenticationOptionInformation = _connection.GetAuthenticationOption(id);
                if (vgAuthenticationOptionInformation != null)
                {
                    Cache.AuthenticationOptionCache.Set(vgAuthenticationOptionInformation);
                }
            }
            return vgAuthenticationOptionInformation;
        }

        /// <summary>
        /// Each option on the page is cached, warming later GetAuthenticationOption calls.
        /// </summary>
        public VGCraftList<VGAuthenticationOptionInformation> GetAllAuthenticationOptions(int pageIndex, int pageSize)
        {
            VGCraftList<VGAuthenticationOptionInformation> vgAuthenticationOptionInformationCraftList = _connection.GetAllAuthenticationOptions(pageIndex, pageSize);
            foreach(VGAuthenticationOptionInformation vgAuthenticationOptionInformation in vgAuthenticationOptionInformationCraftList)
            {
                Cache.AuthenticationOptionCache.Set(vgAuthenticationOptionInformation);
            }
            return vgAuthenticationOptionInformationCraftList;
        }

        /// <summary>
        /// PowerBuilder target structures and component mappings are not cached; they are saved and
        /// read through storage only.
        /// </summary>
        public void SavePBTargetStruture(VGPBTargetStructureInformation targetStructureInfo)
        {
            _connection.SavePBTargetStruture(targetStructureInfo);
        }

        public VGPBTargetStructureInformation GetVGPBTargetStructureInformation(string id)
        {
            return _connection.GetVGPBTargetStructureInformation(id);
        }

        public void SaveDBItemsToComponentsMapping(VGPBPSDBItemsToComponentsMappingsInformation componentMappings)
        {
            _connection.SaveDBItemsToComponentsMapping(componentMappings);
        }

        public VGPBPSDBItemsToComponentsMappingsInformation GetDBItemsToComponentsMapping(string id)
        {
           return _connection.GetDBItemsToComponentsMapping(id);
        }


        /// <summary>
        /// The last-updated marker for identity server details lives in storage only; this wrapper
        /// neither caches it nor changes the identity server cache when it is set.
        /// </summary>
        public void UpdateIdentityServerDetailsLastUpdatedData()
        {
            _connection.UpdateIdentityServerDetailsLastUpdatedData();
        }
        public DateTime GetIdentityServerDetailsLastUpdated()
        {
            return _connection.GetIdentityServerDetailsLastUpdated();
        }
        
        /// <summary>
        /// Distributed transient data is stored and read through the inner connection only; this
        /// wrapper keeps no copy of it.
        /// </summary>
        public VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key)
        {
            return _connection.GetDistributedTransientData(type, key);
        }
        
        public void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            _connection.SetDistributedTransientData(distributedTransientData);
        }
        
        public void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            _connection.DeleteDistributedTransientData(distributedTransientData);
        }
        
        public VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
        {
            return _connection.GetAllDistributedTransientData();
        }
        
        /// <summary>
        /// Removal of expired entries of one type happens in storage; nothing in the cache manager
        /// is affected.
        /// </summary>
        public void DeleteExpiredDistributedTransientDataByType(string transientDataType)
        {
            _connection.DeleteExpiredDistributedTransientDataByType(transientDataType);
        }
    }
}
