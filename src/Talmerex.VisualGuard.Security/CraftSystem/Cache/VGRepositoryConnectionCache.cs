using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.CraftSystem;
namespace Talmerex.VisualGuard.Security.CraftSystem.Cache
{
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Repository;
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualGuard.Security.App;
    using Talmerex.VisualGuard.Security.Authentication;
    using Talmerex.VisualGuard.Security.Database;
    using Talmerex.VisualGuard.Security.Domain;
    using Talmerex.VisualGuard.Security.Folder;
    using Talmerex.VisualGuard.Security.Group;
    using Talmerex.VisualGuard.Security.Monitoring;
    using Talmerex.VisualGuard.Security.Permission;
    using Talmerex.VisualGuard.Security.Repository.Configuration;
    using Talmerex.VisualGuard.Security.Repository.Principal;
    using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
    using Talmerex.VisualGuard.Security.Role;
    using Talmerex.VisualGuard.Security.Token;
    using Talmerex.VisualGuard.Security.WebPortal;
    using Talmerex.VisualGuard.Security.WorkFlow;
    using Talmerex.VisualGuard.Security.Logging;
    using System.Data;
    using Talmerex.VisualGuard.Security.UserProfile;
    using Talmerex.VisualGuard.Security.IdentityModule.Profile;
    using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
    using Talmerex.VisualGuard.Security.IdentityServer;
    using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
    using Talmerex.VisualGuard.Security.Module;
    using Talmerex.VisualGuard.Security.ADFS;
    using Talmerex.VisualGuard.Security.UserInterface;
    using Talmerex.VisualGuard.Security.VGDistributedTransientData;
    using Talmerex.VisualGuard.Security.MFA.Policy;

    /// <summary>
    /// This wrapper forwards every repository call to the inner connection. For cached entity types
    /// it keeps the shared cache manager in step with storage: a read checks the cache first and
    /// caches on a miss, a write caches the instance returned by storage, and a delete evicts the
    /// entry. Entity types not handled here are never cached.
    /// </summary>
    internal class VGRepositoryConnectionCache: VGIRepositoryConnection
    {
        #region Attribut

        private string ClassName => "VGRepositoryConnectionCache";
        
        /// <summary>
        /// This is the inner connection that performs the actual storage work. Every member
        /// delegates to it.
        /// </summary>
        private VGIRepositoryConnection _connection = null;
        /// <summary>
        /// The cache manager is shared with clones, so cached entries and flags are common to all
        /// of them.
        /// </summary>
        private VGCraftCacheManager _cache = null;

        #endregion

        #region Constructor 

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="cache">cache value </param>
        /// <param name="connection">connection value</param>

        internal VGRepositoryConnectionCache(VGCraftCacheManager cache, VGIRepositoryConnection connection)
        {
            this._connection = connection;
            this._cache = cache ;

            VGArgumentValidation.CheckForNullReference(cache , "cache") ;
        }

        #endregion

        #region Propriété

        /// <summary>
        /// Getter for the cache manager.
        /// </summary>
        /// <value>a <see cref="VGCraftCacheManager"/> instance.</value>
        private VGCraftCacheManager Cache
        {
            get
            {
                return _cache ;
            }
        }

        #endregion

        #region VGIReposiotryConnection Members

        /// <summary>
        /// Get the current transaction, and if it doesn't exist, create a new one.
        /// </summary>
        public VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection)
        {
            // Transactions, connections and validity checks pass straight through. The cache plays
            // no part in them.
            return _connection.GetTransaction(connection);
        }

        /// <summary>
        /// Get the current transaction, and if it doesn't exist, create a new one.
        /// </summary>
        /// <param name="lvl">Transaction isolation.</param>
        public VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection, IsolationLevel lvl)
        {
            return _connection.GetTransaction(connection, lvl);
        }

        /// <summary>
        /// Prepare a connection with a given timeout .
        /// </summary>
        /// <param name="timeoutInSeconds">connection will try for this delay before raise an exception</param>
        /// <returns>Link to the connection</returns>
        public VGICraftConnectionLink GetConnection(int timeoutInSeconds)
        {
            return _connection.GetConnection(timeoutInSeconds);
        }

        /// <summary>
        /// Prepare a connection without timeout.
        /// </summary>
        /// <returns>Link to the connection</returns>
        public VGICraftConnectionLink GetConnection()
        {
            return _connection.GetConnection();
        }

        /// <summary>
        /// Check if we can connect to the repository.
        /// </summary>
        /// <returns>True if the connection is open, else false.</returns>
        public bool IsOnline()
        {
            return _connection.IsOnline();
        }

        /// <summary>
        /// Clone the current connection.
        /// </summary>
        /// <param name="runtime">Current runtime (<see cref="VGSecurityRuntime"/>).</param>
        /// <returns>The clone repository connection.</returns>
        public  VGIRepositoryConnection Clone(VGSecurityRuntime runtime)
        {
            // The clone wraps the cloned inner connection with the same cache manager, so both
            // connections share one set of cached entities.
            VGIRepositoryConnection repositoryConnection = _connection.Clone(runtime) ;
            return new VGRepositoryConnectionCache(Cache , repositoryConnection);
        }

        /// <summary>
        /// Check if the repository is a valid repository. This test doesn't raise an exception whatever the repository status.
        /// </summary>
        /// <returns>True if the repository is a correct and up to date repository.</returns>
        public bool IsValidRepository()
        {
            return _connection.IsValidRepository();
        }

        /// <summary>
        /// Check if the repository is correct and up to date.
        /// </summary>
        /// <param name="throwOnError">If true, an exception will be thrown if any error occur.</param>
        public bool IsValidRepository(bool throwOnError)
        {
            return _connection.IsValidRepository(throwOnError);
        }

        /// <summary>
        /// Check the repository is correct and up to date.
        /// </summary>
        public bool IsValidRepository(bool throwOnError, bool useCache)
        {
            return _connection.IsValidRepository(throwOnError, useCache);
        }

        /// <summary>
        /// Get the type of the repository information.
        /// </summary>
        public VGRepositoryInfoType GetRepositoryInfoType()
        {
            return _connection.GetRepositoryInfoType();
        }

        /// <summary>
        /// Check whether the database objects exist.
        /// </summary>
        public VGDatabaseExistenceStatus IsDatabaseObjectsExist()
        {
            return _connection.IsDatabaseObjectsExist();
        }

        /// <summary>
        /// Check the repository version and upgrade it if necessary to a compatible version.
        /// </summary>
        /// <param name="checkForConsole">Are we checking the repository from console.</param>
        /// <param name="minimumSchemaVersion">Minimum supported schema version</param>
        /// <param name="minimumSchemaVersionForConsole">Minimum supported schema version for console</param>
        /// <param name="minimumRepositoryVersion">Minimum supported repository version</param>
        /// <returns>The action the user wants to do with the repository. (upgrade or no)</returns>
        public VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole,
                System.Version minimumSchemaVersion,
                System.Version minimumSchemaVersionForConsole,
                System.Version minimumRepositoryVersion)
        {
            return _connection.CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion);
        }

        /// <summary>
        /// Flag to determine if we use store procedure for update or direct Insert, Update and Select.
        /// </summary>
        public bool UseUpdateMethod
        {
            get { return _connection.UseUpdateMethod ; }
        }

        /// <summary>
        /// Get the name of the DB user .
        /// </summary>
        /// <returns>Name of the DB user</returns>
        public string GetDBUserName()
        {
            return _connection.GetDBUserName();
        }

        /// <summary>
        /// Log and monitoring calls go straight to storage.
        /// </summary>
        public void WriteLog(VGLogEntry log)
        {
            _connection.WriteLog(log);
        }

        public void ImportLog(VGLogEntry log, VGILogFormatter formatter)
        {
            _connection.ImportLog(log, formatter);
        }

        public Boolean IsValidityChecked
        {
            get { return _connection.IsValidityChecked ; }
        }

        public void ClearLog(DateTime olderThan)
        {
            _connection.ClearLog(olderThan);
        }

        public VGLogEntry UpdateLog(VGLogEntry log)
        {
            return _connection.UpdateLog(log);
        }

        public void ClearLog(Guid applicationId, DateTime olderThan)
        {
            _connection.ClearLog(applicationId, olderThan);
        }

        public VGCraftList<VGLogEntry> FindLogEvents(VGEventLogArgs eventLogArgs)
        {
            return _connection.FindLogEvents(eventLogArgs);
        }

        public VGCraftList<VGMonitoringEntry> FindMonitoringEntries(VGEventLogArgs eventLogArgs)
        {
            return _connection.FindMonitoringEntries(eventLogArgs);
        }

        public void OptimizeLogSchema()
        {
            _connection.OptimizeLogSchema();
        }

        /// <summary>
        /// Retrieve credential details from database by user Id.
        /// </summary>
        public VGICredentialInformation GetCredentialById(String userId)
        {
            // Credentials and tokens are never cached, so every token lookup reflects storage at
            // the moment of the call.
            return _connection.GetCredentialById(userId) ;
        }

        /// <summary>
        /// Create a new credential in the database.
        /// </summary>
        public VGICredentialInformation CreateCredential(VGICredentialInformation credential)
        {
            return _connection.CreateCredential( credential);
        }

        /// <summary>
        /// Update an existing credential.
        /// </summary>
        public void UpdateCredential(VGICredentialInformation credential)
        {
            _connection.UpdateCredential(credential);
        }

        /// <summary>
        /// Delete a Credential.
        /// </summary>
        public void DeleteCredential(VGICredentialInformation credential)
        {
            _connection.DeleteCredential(credential);
        }

        /// <summary>
        /// Update the expiration time for a token
        /// </summary>
        /// <param name="tokenId">The token unique identifier</param>
        /// <param name="time">The time when the token should expired as <see cref="DateTime"/></param>
        public void UpdateTokenTimeExpired(VGToken tokenId,
            DateTime time)
        {
            _connection.UpdateTokenTimeExpired(tokenId, time) ;
        }

        /// <summary>
        /// Get the VGToken full information by token id and application.
        /// </summary>
        public VGTokenFullInformation GetTokenFullInfoToken(VGToken token)
        {
            return _connection.GetTokenFullInfoToken(token);
        }

        /// <summary>
        /// Save a token user in database.
        /// </summary>
        /// <param name="userID">Concerned user</param>
        /// <param name="appId">Application where token is valid</param>
        /// <param name="token">VisualGuard Token</param>
        /// <param name="secureData">Token data part with sensitive information</param>
        /// <param name="infoData">Token data part non sensitive information.</param>
        /// <param name="isNewToken">True if this a new token.</param>
        public void SaveToken(string userID,
            Guid appId,
             string token,
            byte[] secureData,
            byte[] infoData,
            bool isNewToken)
        {
            _connection.SaveToken(userID, appId, token, secureData, infoData, isNewToken);
        }

        public void DeleteAllTokenByUserId(string userId)
        {
            _connection.DeleteAllTokenByUserId(userId);
        }

        public void DeleteTokenById(string token)
        {
            _connection.DeleteTokenById(token);
        }

        public string GetUserIdByToken(string tokenId)
        {
            return _connection.GetUserIdByToken(tokenId);
        }

        /// <summary>
        /// Return all tokens for a given user
        /// </summary>
        /// <returns>Return list of Token Id, always not null</returns>
        public List<string> GetTokensByUserId(string userID)
        {
            return _connection.GetTokensByUserId(userID);
        }

        /// <summary>
        /// To clean up all tokens.
        /// </summary>
        /// <param name="tokenDuration">The moment where token is expired as <see cref="DateTime"/></param> 
        public void CleanUpAllToken(DateTime tokenDuration)
        {
            _connection.CleanUpAllToken(tokenDuration);
        }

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

        public Int32 GetVGTokenCountByUser(string userId)
        {
            return _connection.GetVGTokenCountByUser(userId);
        }

        public Int32 GetVGTokenCountByApplication(Guid applicationId)
        {
            return _connection.GetVGTokenCountByApplication(applicationId);
        }

        public VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            return _connection.GetVGTokenDetails(tokenData);
        }

        /// <summary>
        /// Create a new domain in the repository.
        /// </summary>
        public VGDomainInformation CreateDomain(VGDomainInformation domain)
        {
            // Domains, ADFS servers, web portals and web user interfaces all bypass the cache.
            return _connection.CreateDomain(domain);
        }

        /// <summary>
        /// Update an existing domain.
        /// </summary>
        public VGDomainInformation UpdateDomain(VGDomainInformation domain)
        {
            return _connection.UpdateDomain(domain);
        }

        /// <summary>
        /// Get a domain by the unique id.
        /// </summary>
        /// <param name="id">unique id</param>
        public VGDomainInformation GetDomain(Guid id)
        {
            return _connection.GetDomain(id);
        }

        /// <summary>
        /// Get a domain by name
        /// </summary>
        /// <param name="domainName">Name of the domain</param>
        public VGDomainInformation GetDomainByName(string domainName)
        {
            return _connection.GetDomainByName(domainName);
        }

        /// <summary>
        /// Get all domains information.
        /// </summary>
        /// <param name="pageIndex">page number to return</param>
        /// <param name="pageSize">number of records in the returned page.</param>
        public VGCraftList<VGDomainInformation> GetAllDomains(int pageIndex, int pageSize)
        {
            return _connection.GetAllDomains(pageIndex, pageSize);
        }
        
        /// <summary>
        /// Get the last 'pageSize' recently updated domains
        /// </summary>
        /// <param name="pageIndex">page number to return</param>
        /// <param name="pageSize">number of records in the returned page.</param>
        public VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            return _connection.GetRecentDomains(pageIndex, pageSize);
        }

        /// <summary>
        /// Delete a domain from repository.
        /// </summary>
        public void DeleteDomain(VGDomainInformation domain)
        {
            _connection.DeleteDomain(domain);
        }

        /// <summary>
        /// Creates a new ADFS Server in the repository.
        /// </summary>
        public VGAdfsServerInformation CreateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            return _connection.CreateAdfsServer(adfsServer);
        }

        /// <summary>
        /// Update an existing ADFS Server.
        /// </summary>

        public VGAdfsServerInformation UpdateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            return _connection.UpdateAdfsServer(adfsServer);
        }

        /// <summary>
        /// Delete an ADFS Server from repository.
        /// </summary>

        public void DeleteAdfsServer(VGAdfsServerInformation adfsServer)
        {
            _connection.DeleteAdfsServer(adfsServer);
        }

        /// <summary>
        /// Get a ADFS Server by the unique id.
        /// </summary>
        /// <param name="id">unique id</param>
        public VGAdfsServerInformation GetAdfsServer(Guid id)
        {
            return _connection.GetAdfsServer(id);
        }

        /// <summary>
        /// Get all ADFS Servers information.
        /// </summary>
        /// <param name="pageIndex">page number to return</param>
        /// <param name="pageSize">number of records in the returned page.</param>
        public VGCraftList<VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize)
        {
            return _connection.GetAllAdfsServer(pageIndex, pageSize);
        }

        /// <summary>
        /// Create a new web portal in the repository.
        /// </summary>
        public VGWebPortalInformation CreateWebPortal(VGWebPortalInformation webPortal)
        {
            return _connection.CreateWebPortal(webPortal);
        }

        /// <summary>
        /// Get a web portal by the unique id.
        /// </summary>
        /// <param name="id">unique id</param>
        public VGWebPortalInformation GetWebPortal(Guid id)
        {
            return _connection.GetWebPortal(id);
        }

        /// <summary>
        /// Get all web portals information.
        /// </summary>
        /// <param name="pageIndex">page number to return</param>
        /// <param name="pageSize">number of records in the returned page.</param>
        public VGCraftList<VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize)
        {
            return _connection.GetAllWebPortal(pageIndex, pageSize);
        }

        /// <summary>
        /// Update an existing web portal.
        /// </summary>
        public VGWebPortalInformation UpdateWebPortal(VGWebPortalInformation wp)
        {
            return _connection.UpdateWebPortal(wp);
        }

        /// <summary>
        /// Delete a web portal from repository.
        /// </summary>
        public void DeleteWebPortal(VGWebPortalInformation wp)
        {
            _connection.DeleteWebPortal(wp);
        }

        /// <summary>
        /// Create a new web UI in the repository.
        /// </summary>
        public VGWebUserInterfaceInformation CreateWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            return _connection.CreateWebUserInterface(userInterfaceInformation);
        }

        /// <summary>
        /// Update an existing web UI.
        /// </summary>
        public VGWebUserInterfaceInformation UpdateWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            return _connection.UpdateWebUserInterface(userInterfaceInformation);
        }

        /// <summary>
        /// Delete a web user interface from repository.
        /// </summary>
        public void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            _connection.DeleteWebUserInterface(userInterfaceInformation);
        }

        /// <summary>
        /// Get a web UI by the unique id.
        /// </summary>
        /// <param name="id">unique id</param>
        public VGWebUserInterfaceInformation GetWebUserInterface(Guid id)
        {
            return _connection.GetWebUserInterface(id);
        }

        /// <summary>
        /// Get all web UI information.
        /// </summary>
        /// <param name="pageIndex">page number to return</param>
        /// <param name="pageSize">number of records in the returned page.</param>
        public VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(int pageIndex, int pageSize)
        {
            return _connection.GetAllWebUserInterface(pageIndex, pageSize);
        }

        /// <summary>
        /// Gets repository information.
        /// </summary>
        public VGIRepositoryInformation GetRepositoryInformation()
        {
            // The repository information is read from storage only when nothing is cached yet or
            // when the cache manager has flagged it as stale. Otherwise every caller gets the same
            // cached instance back. After a read the flag is cleared, so the next call is answered
            // from memory until something sets it again.
            if (Cache.Repository == null || Cache.NeedToUpdateRepository)
            {
                VGTrace.WriteInfo("call _connection.GetRepositoryInformation()", ClassName, "GetRepositoryInformation");
                VGIRepositoryInformation repositoryInformation = _connection.GetRepositoryInformation();
                Cache.Repository = repositoryInformation;
                Cache.NeedToUpdateRepository = false;
            }

            return Cache.Repository;
        }

        /// <summary>
        /// Gets repository store information.
        /// </summary>
        public VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            // Store and repository data information are not cached, unlike the repository
            // information above.
            return _connection.GetRepositoryStoreInformation() ;
        }

        /// <summary>
        /// Create a new repository.
        /// </summary>
        public VGIRepositoryInformation CreateRepository(VGIRepositoryInformation repository)
        {
            // The instance returned by storage replaces the cached repository information, rather
            // than the argument, so later reads see any values that storage filled in during
            // creation.
            repository =_connection.CreateRepository(repository);
            Cache.Repository = repository;
            return repository;
        }

        /// <summary>
        /// Update an existing repository. 
        /// </summary>
        public VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {
            // Storage runs first, and the cache is written only with what it returns. If the
            // update throws, the previously cached repository information stays in place.
            repository = _connection.UpdateRepository(repository);
            Cache.Repository = repository;
            return repository;
        }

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

        public Int32 GetNumberOfUsers()
        {
            return _connection.GetNumberOfUsers();
        }

        public Boolean CanCreateRepository()
        {
            return _connection.CanCreateRepository();
        }

        /// <summary>
        /// Deleting the storage drops every cached entity, because nothing held in memory still has
        /// a backing record afterwards.
        /// </summary>
        public void DeleteStorage()
        {
            // The whole cache is cleared only after the storage call returns. If the deletion
            // throws, the cache is left as it was.
            _connection.DeleteStorage();
            Cache.CleanUpAllCache();
        }

        /// <summary>
        /// Deleting one entity type's records still clears every cache, not just the one for that
        /// entity.
        /// </summary>
        public void DeleteRecordsByEntity(VGEntityStorage entity)
        {
            _connection.DeleteRecordsByEntity(entity);
            Cache.CleanUpAllCache() ;
        }

        /// <summary>
        /// Get repository data (<see cref="VGIRepositoryDataInformation"/>) information.
        /// </summary>
        public VGIRepositoryDataInformation GetRepositoryDataInformation()
        {
            return _connection.GetRepositoryDataInformation() ;
        }

        /// <summary>
        /// Create a new repository data.
        /// </summary>
        public VGIRepositoryDataInformation CreateRepositoryDataInformation(VGIRepositoryDataInformation repository)
        {
            return _connection.CreateRepositoryDataInformation(repository) ;
        }

        /// <summary>
        /// Update an existing repository data. 
        /// </summary>
        public VGIRepositoryDataInformation UpdateRepositoryDataInformation(VGIRepositoryDataInformation repository)
        {
            return _connection.UpdateRepositoryDataInformation(repository) ;
        }

        /// <summary>
        /// Creates a new user application.
        /// </summary>
        /// <param name="app">Application to create</param>
        /// <returns>The created application.</returns>
        public VGIApplicationInformation CreateApplication(VGIApplicationInformation app)
        {
            // A write follows the same order for every cached entity type. Storage runs first,
            // then the returned instance is cached, then the table statistic is reloaded. Caching
            // the returned instance keeps any values assigned by storage.
            VGIApplicationInformation retour = _connection.CreateApplication(app);
            Cache.Application.Set(retour);
            Cache.Application.Statistic = _connection.GetStatistic(VGEntityStorage.Application);
            return retour;
        }

        /// <summary>
        /// Update an already existing application.
        /// </summary>
        /// <param name="app">Application to update</param>
        /// <returns>The updated application.</returns>
        public VGIApplicationInformation UpdateApplication(VGIApplicationInformation app)
        {
            // An update that throws never reaches the cache, so the previously cached application
            // and statistic remain.
            VGIApplicationInformation retour = _connection.UpdateApplication(app);
            Cache.Application.Set(retour);
            Cache.Application.Statistic = _connection.GetStatistic(VGEntityStorage.Application);
            return retour;
        }

        /// <summary>
        /// Delete an existing application.
        /// </summary>
        /// <param name="appId">Application to delte</param>
        public void DeleteApplication(Guid appId)
        {
            // The cache entry is removed only after storage succeeds. The statistic is then
            // reloaded so that it reflects the lower row count.
            _connection.DeleteApplication(appId);
            Cache.Application.Remove(appId);
            Cache.Application.Statistic = _connection.GetStatistic(VGEntityStorage.Application);
        }

        /// <summary>
        /// Retrieves an application using it's identifier.
        /// </summary>
        /// <param name="id">Application identifier.</param>
        /// <returns>Appliation instance or a null reference if it is not found.</returns>
        public VGIApplicationInformation GetApplication(Guid id)
        {
            // This overload always consults the cache first.
            return GetApplication(id, true);
        }

        /// <summary>
        /// When withCache is false, the cached copy is skipped and the application is always reread
        /// from storage. The fresh result still overwrites the cache entry, so this overload also
        /// refreshes the cache.
        /// </summary>
        public VGIApplicationInformation GetApplication(Guid id, bool withCache=true)
        {
            VGIApplicationInformation retour = null;

            if (withCache)
            {
                retour = Cache.Application.Get(id);
            }

            // A cache miss and a bypassed cache both lead to the storage read below.
            if (retour == null)
            {
                retour = _connection.GetApplication(id);
                Cache.Application.Set(retour);
            }

            return retour;
        }

        /// <summary>
        /// Retrieves a collection of application.
        /// </summary>
        /// <param name="pageIndex">Number of the page (0 is the first page).</param>
        /// <param name="pageSize">Number of entity in the page.</param>
        /// <returns>List of application instance or an empty list if any are found.</returns>
        public VGCraftList<VGIApplicationInformation> GetAllApplication(int pageIndex, int pageSize)
        {
            // Every application on the returned page is pushed into the cache, so a paged listing
            // also warms the cache for later GetApplication calls. An empty page leaves the cache
            // untouched.
            VGCraftList<VGIApplicationInformation> applications = _connection.GetAllApplication(pageIndex, pageSize);
            foreach (VGIApplicationInformation application in applications)
            {
                Cache.Application.Set(application);
            }

            return applications;
        }

        /// <summary>
        /// Creates a new user role.
        /// </summary>
        /// <param name="role">Role to create.</param>
        /// <returns>The created role</returns>
        public VGIRoleInformation CreateRole(VGIRoleInformation role)
        {
            // Roles follow the same write pattern as applications: storage first, then the cached
            // instance, then a fresh statistic.
            VGIRoleInformation retour = _connection.CreateRole(role);
            Cache.Role.Set(retour);
            Cache.Role.Statistic = _connection.GetStatistic(VGEntityStorage.Role);
            return retour;
        }

        /// <summary>
        /// Update an already existing role.
        /// </summary>
        /// <param name="role">Role to update.</param>
        /// <returns>The updated role.</returns>
        public VGIRoleInformation UpdateRole(VGIRoleInformation role)
        {
            VGIRoleInformation retour = _connection.UpdateRole(role);
            Cache.Role.Set(retour);
            Cache.Role.Statistic = _connection.GetStatistic(VGEntityStorage.Role);
            return retour;
        }
        
        /// <summary>
        /// Delete an existing role.
        /// </summary>
        /// <param name="role">Role to delete.</param>
        public void DeleteRole(VGIRoleInformation role)
        {
            // Unlike application deletion, the cache entry is dropped before the storage call. If
            // the delete then throws, the role is simply read from storage again on the next
            // lookup.
            Cache.Role.Remove(role) ;
            _connection.DeleteRole(role);
            Cache.Role.Statistic = _connection.GetStatistic(VGEntityStorage.Role);
        }

        /// <summary>
        /// Retrieve an user role by it's identifier
        /// </summary>
        /// <param name="roleId">Role identifier</param>
        /// <returns>Role instance or null if it is not found.</returns>
        public VGIRoleInformation GetRole(Guid roleId)
        {
            // The role is served from the cache when present, and loaded from storage and cached
            // otherwise.
            VGIRoleInformation retour = Cache.Role.Get(roleId);
            if (retour == null)
            {
                retour = _connection.GetRole(roleId);
                Cache.Role.Set(retour);
            }

            // The role statistic is refreshed on any read once the cache manager flags it as
            // needing an update, whether or not the role itself came from the cache.
            if (Cache.Role.NeedToUpdateStatistic)
            {
                Cache.Role.Statistic = _connection.GetStatistic(VGEntityStorage.Role);
            }

            return retour;
        }

        /// <summary>
        /// Retrieves a collection of user roles.
        /// </summary>
        /// <param name="pageIndex">Number of the page (0 is the first page).</param>
        /// <param name="pageSize">Number of entity in the page.</param>
        /// <returns>List of user roles instance or an empty list if any are found.</returns>
        public VGCraftList<VGIRoleInformation> GetAllRole(int pageIndex, int pageSize)
        {
            // Role pages are not added to the cache, unlike application and permission pages.
            return _connection.GetAllRole(pageIndex, pageSize) ;
        }

        public Int32 GetNumberOfUsersForRoleID(VGRoleId roleID)
        {
            return _connection.GetNumberOfUsersForRoleID(roleID);
        }
        
        public VGCraftList<VGIRoleInformation> FindRoles(VGRoleFinderArgs args)
        {
            return _connection.FindRoles(args);
        }
        
        /// <summary>
        /// Creates a new user permission.
        /// </summary>
        /// <param name="permission">Permission to create</param>
        /// <returns>The created permission</returns>
        public VGIPermissionInformation CreatePermission(VGIPermissionInformation permission)
        {
            // The cache is fetched once into a local so that Set and Statistic act on the same
            // instance.
            VGIPermissionInformation retour = _connection.CreatePermission(permission);
            VGCraftCacheVGIInformation<VGIPermissionInformation> cache = Cache.Permission ;
            cache.Set(retour);
            cache.Statistic = _connection.GetStatistic(Cache.Permission.Entity);
            return retour;
        }

        /// <summary>
        /// Update an already existing permission.
        /// </summary>
        /// <param name="permission">Permission to update</param>
        /// <returns>The updated permission</returns>
        public VGIPermissionInformation UpdatePermission(VGIPermissionInformation permission)
        {
            VGIPermissionInformation retour = _connection.UpdatePermission(permission);
            VGCraftCacheVGIInformation<VGIPermissionInformation> cache = Cache.Permission ;
            cache.Set(retour);
            cache.Statistic = _connection.GetStatistic(Cache.Permission.Entity);
            return retour;
        }

        /// <summary>
        /// Delete an existing permission.
        /// </summary>
        /// <param name="permission">Permission to delete.</param>
        public void DeletePermission(VGIPermissionInformation permission)
        {
            // The entry is removed before storage is asked to delete, so a failed delete leaves
            // only a cache miss behind.
            VGCraftCacheVGIInformation<VGIPermissionInformation> cache = Cache.Permission ;
            cache.Remove(permission);
            _connection.DeletePermission(permission);
            cache.Statistic = _connection.GetStatistic(Cache.Permission.Entity);
        }

        /// <summary>
        /// Retrives a permission by it's identifier.
        /// </summary>
        /// <param name="permId">Permission identifier</param>
        /// <returns>Permission instance or null if it is not found.</returns>
        public VGIPermissionInformation GetPermission(Guid permId)
        {
            // Permissions are read from the cache first and fall back to storage on a miss.
            VGIPermissionInformation retour = Cache.Permission.Get(permId);
            VGCraftCacheVGIInformation<VGIPermissionInformation> cache = Cache.Permission ;
            if (retour == null)
            {
                retour = _connection.GetPermission(permId);
                cache.Set(retour);
                if (cache.NeedToUpdateStatistic)
                {
                    cache.Statistic = GetStatistic(Cache.Permission.Entity) ;
                }
            }
            return retour;
        }

        /// <summary>
        /// Retrieves a collection of permissions.
        /// </summary>
        /// <param name="pageIndex">Number of the page (0 is the first page).</param>
        /// <param name="pageSize">Number of entity in the page.</param>
        /// <returns>List of permissions instance or an empty list if any are found.</returns>
        public VGCraftList<VGIPermissionInformation> GetAllPermission(int pageIndex, int pageSize)
        {
            // Each permission on the page is cached, so listing pages also prepares later single
            // lookups.
            VGCraftList<VGIPermissionInformation> perms = _connection.GetAllPermission(pageIndex, pageSize);

            VGCraftCacheVGIInformation<VGIPermissionInformation> cache = Cache.Permission ;
            foreach (VGIPermissionInformation perm in perms)
            {
                cache.Set(perm);
            }
            return perms;
        }
        
        public VGFolderInformation CreatePermissionFolder(VGFolderInformation folder)
        {
            return _connection.CreatePermissionFolder(folder);
        }

        public VGFolderInformation UpdatePermissionFolder(VGFolderInformation folder)
        {
            return _connection.UpdatePermissionFolder( folder);
        }

        public void DeletePermissionFolder(VGFolderInformation folder)
        {
            _connection.DeletePermissionFolder(folder);
        }

        public VGFolderInformation GetPermissionFolder(Guid folderId)
        {
            return _connection.GetPermissionFolder(folderId);
        }

        public VGCraftList<VGFolderInformation> GetAllFolder(int pageIndex, int pageSize)
        {
            return _connection.GetAllFolder(pageIndex, pageSize);
        }

        public VGCraftList<VGFolderInformation> GetAllFolderByParentId(Guid parentID, int pageIndex, int pageSize)
        {
            return _connection.GetAllFolderByParentId(parentID, pageIndex, pageSize);
        }
        
        /// <summary>
        /// Creates a new permission set.
        /// </summary>
        /// <param name="permissionSet">Permission set to create</param>
        /// <returns>The created permission set</returns>
        public VGPermissionSet CreatePermissionSet(VGPermissionSet permissionSet)
        {
            // Permission sets use the VGInformation cache variant, but follow the same write,
            // cache, statistic order as the other entities.
            VGPermissionSet retour = _connection.CreatePermissionSet(permissionSet);
            VGCraftCacheVGIInformation<VGPermissionSet> cache = Cache.PermissionSet;
            cache.Set(retour);
            cache.Statistic = _connection.GetStatistic(cache.Entity);
            return retour;
        }

        /// <summary>
        /// Update an already existing permission set
        /// </summary>
        /// <param name="permissionSet">Permission set to update</param>
        /// <returns>Updated permission set</returns>
        public VGPermissionSet UpdatePermissionSet(VGPermissionSet permissionSet)
        {
            VGPermissionSet retour = _connection.UpdatePermissionSet(permissionSet);
            VGCraftCacheVGIInformation<VGPermissionSet> cache = Cache.PermissionSet;
            cache.Set(retour);
            cache.Statistic = _connection.GetStatistic(cache.Entity);
            return retour;
        }

        /// <summary>
        /// Delete an existing permission set.
        /// </summary>
        /// <param name="permissionSet">Permission set to delete</param>
        public void DeletePermissionSet(VGPermissionSet permissionSet)
        {
            // Here storage deletes first and the cache entry is removed afterwards. If storage
            // throws, the set stays cached.
            _connection.DeletePermissionSet(permissionSet);
           
            VGCraftCacheVGIInformation<VGPermissionSet> cache = Cache.PermissionSet;
            cache.Remove(permissionSet);
            cache.Statistic = _connection.GetStatistic(cache.Entity);
        }

        /// <summary>
        /// Retrieves a permission set using it's identifier.
        /// </summary>
        /// <param name="permSetId">Permission set identifier</param>
        /// <returns>Permission set instance or null if it not found.</returns>
        public VGPermissionSet GetPermissionSet(Guid permSetId)
        {
            // Permission sets are read through the cache and loaded from storage on a miss.
            VGPermissionSet retour = Cache.PermissionSet.Get(permSetId);
            if (retour == null)
            {
                retour = _connection.GetPermissionSet(permSetId);
                Cache.PermissionSet.Set(retour);
            }

            return retour;
        }

        /// <summary>
        /// Retrieves a collection of permission sets.
        /// </summary>
        /// <param name="indexPage">Number of the page (0 is the first page).</param>
        /// <param name="sizePage">Number of entity in the page.</param>
        /// <returns>List of permission sets instance or an empty list if any are found.</returns>
        public VGCraftList<VGPermissionSet> GetAllPermissionSet(int indexPage, int sizePage)
        {
            // All three permission set listings cache every returned item, keyed through the
            // cache's own Set.
            VGCraftList<VGPermissionSet> result = _connection.GetAllPermissionSet(indexPage, sizePage) ;
            result.ForEach(X => Cache.PermissionSet.Set(X));
            return result;
        }

        public VGCraftList<VGPermissionSet> GetAllPermissionSetByApp(Guid app, int indexPage, int sizePage)
        {
            VGCraftList<VGPermissionSet> result = _connection.GetAllPermissionSetByApp(app, indexPage, sizePage);
            result.ForEach(X => Cache.PermissionSet.Set(X));
            return result;
        }

        public VGCraftList<VGPermissionSet> FindPermissionSetByLastModification(int indexPage, int pageSize)
        {
            VGCraftList<VGPermissionSet> result = _connection.FindPermissionSetByLastModification(indexPage, pageSize);
            result.ForEach(X => Cache.PermissionSet.Set(X));
            return result;
        }

        /// <summary>
        /// Creates a new user group.
        /// </summary>
        /// <param name="group">Group to create</param>
        /// <returns>The created group</returns>
        public VGGroupInformation CreateGroup(VGGroupInformation group)
        {
            // Groups are keyed explicitly by their Id.
            VGGroupInformation retour = _connection.CreateGroup(group);
            Cache.Groups.Set(retour, retour.Id);
            return retour;
        }

        /// <summary>
        /// Update an already existing group.
        /// </summary>
        /// <param name="group">Group to update</param>
        /// <returns>The updated group</returns>
        public VGGroupInformation UpdateGroup(VGGroupInformation group)
        {
            // A concurrency failure means the cached group may no longer match storage. The entry
            // is therefore evicted before the exception is rethrown, and the next GetGroup reloads
            // it.
            try
            {
                VGGroupInformation retour = _connection.UpdateGroup(group) ;
                Cache.Groups.Set(retour  , retour.Id) ;
                return retour ;
            }
            catch (VGConcurrencyException)
            {
                Cache.Groups.Remove(group.Id);
                // The exception is rethrown unchanged. Any other exception type leaves the cache
                // as it was.
                throw;
            }
        }

        /// <summary>
        /// Delete an existing group.
        /// </summary>
        /// <param name="group">Group to delete</param>
        public void DeleteGroup(VGGroupInformation group)
        {
            // The group leaves the cache before the storage delete runs.
            Cache.Groups.Remove(group.Id);
            _connection.DeleteGroup(group);
        }

        /// <summary>
        /// Retrieves a group using it's identifier.
        /// </summary>
        /// <param name="groupId">Group identifier</param>
        /// <returns>Group instance or null if it is not found.</returns>
        public VGGroupInformation GetGroup(Guid groupId)
        {
            // The group is served from the cache when present. It is stored only when storage
            // actually returns one, so an unknown id never creates a cache entry.
            VGGroupInformation retour = Cache.Groups.Get(groupId);
            if (retour == null)
            {
                retour = _connection.GetGroup(groupId);
                if (retour != null) Cache.Groups.Set(retour, retour.Id);
            }
            return retour;
        }

        /// <summary>
        /// Retrieves a collection of groups.
        /// </summary>
        /// <param name="indexPage">Number of the page (0 is the first page).</param>
        /// <param name="sizePage">Number of entity in the page.</param>
        /// <returns>List of groups instance or an empty list if any are found.</returns>
        public VGCraftList<VGGroupInformation> GetAllGroup(int indexPage, int sizePage)
        {
            // Group pages and searches are passed through uncached.
            return _connection.GetAllGroup(indexPage, sizePage);
        }

        public Int32 GetNumberOfChildrenGroupForGroup(VGGroupInformation group)
        {
            return _connection.GetNumberOfChildrenGroupForGroup(group);
        }

        public VGCraftList<VGGroupInformation> FindGroups(VGGroupFinderArgs args)
        {
            return _connection.FindGroups(args);
        }
        public Int32 GetGroupsCount()
        {
            return _connection.GetGroupsCount();

        }
        
        /// <summary>
        /// Create a new user.
        /// </summary>
        /// <param name="principal">User to create</param>
        /// <returns>Created user.</returns>
        public VGIPrincipalInformation CreatePrincipal(VGIPrincipalInformation principal)
        {
            // Principals are never cached here. Every read and write goes straight to storage, so
            // user data is always current.
            return _connection.CreatePrincipal(principal);
        }

        /// <summary>
        /// Update an already existing user.
        /// </summary>
        /// <param name="principal">User to update</param>
        /// <returns>Updated user.</returns>
        public VGIPrincipalInformation UpdatePrincipal(VGIPrincipalInformation principal)
        {
            return _connection.UpdatePrincipal(principal);
        }

        /// <summary>
        /// Delete an existing user.
        /// </summary>
        /// <param name="principal">User to delete</param>
        public void DeletePrincipal(VGIPrincipalInformation principal)
        {
            _connection.DeletePrincipal(principal);
        }

        /// <summary>
        /// Retrieves an user using it's identifier.
        /// </summary>
        /// <param name="userId">User identifier</param>
        /// <returns>User instance or null if it is not found.</returns>
        public VGIPrincipalInformation GetPrincipal(String userId)
        {
            return _connection.GetPrincipal(userId);
        }
        public Int32 GetPrincipalCount(String moduleName)
        {
            return _connection.GetPrincipalCount(moduleName);
        }

        public Int32 GetPrincipalRestrictedCount(List<String> userId,
        String moduleName)
        {
            return _connection.GetPrincipalRestrictedCount(userId ,   moduleName) ;
        }

        /// <summary>
        /// Retrieves a collection of users.
        /// </summary>
        /// <param name="indexPage">Number of the page (0 is the first page).</param>
        /// <param name="sizePage">Number of entity in the page.</param>
        /// <returns>List of users instance or an empty list if any are found.</returns>
        public VGCraftList<VGIPrincipalInformation> GetAllPrincipal(int indexPage, int sizePage)
        {
            return _connection.GetAllPrincipal(indexPage, sizePage);
        }

        /// <summary>
        /// Find users using search arguments.
        /// </summary>
        /// <param name="principalArgs">Search arguments <see cref="VGPrincipalFinderArgs"/></param>
        /// <returns>List of users in accordance with the search arguments or an empty list if none of the users match the arguments.</returns>
        public VGCraftList<VGIPrincipalInformation> FindPrincipals(VGPrincipalFinderArgs principalArgs)
        {
            return _connection.FindPrincipals(principalArgs);
        }

        public Boolean ExistsPrincipal(String userId)
        {
            return _connection.ExistsPrincipal(userId);
        }
        
        /// <summary>
        /// Retrieves a collection of permissions combined with applicationId.
        /// </summary>
        /// <param name="app">Application.</param>
        /// <returns>List of permissions instance or an empty list if any are found.</returns>
        public VGCraftList<VGIPermissionInformation> GetAllPermissionByApp(Guid app ,
            int pageIndex, 
            int pageSize)
        {
            return _connection.GetAllPermissionByApp(app,pageIndex,pageSize);
        }

        public VGModuleSourceInformation CreateModuleSource(VGModuleSourceInformation moduleSource)
        {
            return _connection.CreateModuleSource(moduleSource);
        }

        public VGModuleInformation CreateModule(VGModuleInformation module)
        {
            // Modules are cached by Name rather than by Id.
            VGModuleInformation result = _connection.CreateModule(module) ;
            Cache.ModuleInformation.Set(result, result.Name);
            return result;
        }

        public VGCraftList<VGModuleInformation> GetAllModules(int pageIndex, 
            int pageSize, 
            Boolean loadModule)
        {
            // Every module on the page is cached under its name. loadModule is only passed on to
            // storage.
            VGCraftList<VGModuleInformation> result = _connection.GetAllModules(pageIndex, pageSize , loadModule) ;
            result.ForEach(X => Cache.ModuleInformation.Set(X, X.Name) ) ;
            return result;
        }

        /// <summary>
        /// Delete a module.
        /// </summary>
        /// <param name="module">Module information</param>
        public void DeleteModule(VGModuleInformation module)
        {
            // The cache is keyed by name, so the cached entry is first looked up by Id to find the
            // name to remove. An uncached module skips removal.
            var moduleInformation = Cache.ModuleInformation.GetEntityById(module.Id);
            
            if (moduleInformation != null)
            {
                Cache.ModuleInformation.Remove(moduleInformation.Name);
            }
            // Storage deletion runs after the cache eviction.
            _connection.DeleteModule(module);
        }

        public VGModuleInformation UpdateModule(VGModuleInformation module,
            Boolean isModuleDataNeeded)
        {
            VGModuleInformation result = _connection.UpdateModule(module ,isModuleDataNeeded);
            Cache.ModuleInformation.Set(result, result.Name) ;
            return result;
        }

        public VGModuleInformation GetModuleById(Guid moduleId , 
            Boolean isModuleDataNeeded)
        {
            // Single module reads and module sources bypass the cache.
            return _connection.GetModuleById(moduleId, isModuleDataNeeded);
        }

        public VGCraftList<VGModuleSourceInformation> GetModuleSourcesByModuleId(VGModuleInformation moduleInfo)
        {
            return _connection.GetModuleSourcesByModuleId(moduleInfo) ;
        }

        public VGCraftList<VGModuleSourceInformation> GetAllModuleSources(int pageIndex, 
            int pageSize)
        {
            return _connection.GetAllModuleSources(pageIndex,pageSize);
        }

        /// <summary>
        /// Check username/password authentication for a Database user.
        /// </summary>
        /// <param name="username">Database user login name.</param>
        /// <param name="password">Password</param>
        /// <returns>True if authentication success.</returns>
        public Boolean CheckDatabaseAuthentication(String username , 
            String password)
        {
            return _connection.CheckDatabaseAuthentication(username, password);
        }

        /// <summary>
        /// Check if the connection information can connect to a database.
        /// </summary>
        /// <param name="connectionData">Inforamtion to test</param>
        /// <returns>The result of testing the connection.</returns>
        public VGConnectionStorageStatus CheckConnection(VGRepositoryData connectionData)
        {
            return _connection.CheckConnection(connectionData);
        }

        /// <summary>
        /// Retrieves table statistics for a given entity (<see cref="VGEntityStorage"/>)
        /// </summary>
        /// <param name="entity">Repositpory entity (<see cref="VGEntityStorage"/>) to retrieve statistic</param>
        /// <returns>Table statistic (<see cref="VGTableStatistic"/>) for the given entity</returns>
        public VGTableStatistic GetStatistic(VGEntityStorage entity)
        {
            // This pass-through is also what GetPermission uses to refresh the permission
            // statistic.
            return _connection.GetStatistic(entity);
        }
        /// <summary>
        /// Returns the list of all module name by all user content in the repository .
        /// </summary>
        /// <returns>List all module name into the repository</returns>
        public List<String> GetAllModuleNameByAllUserContent()
        {
            return _connection.GetAllModuleNameByAllUserContent();
        }
        
        public VGProfileAttributeInformation CreateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            var resultant = _connection.CreateProfileAttribute(profileAttribute);
            Cache.ProfileAttributes.Set(resultant, resultant.Id);
            return  resultant ;
        }

        public VGProfileAttributeInformation UpdateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            // The result from storage is cached under its Id.
            var resultant = _connection.UpdateProfileAttribute(profileAttribute);
            Cache.ProfileAttributes.Set(resultant, resultant.Id);
            return resultant;
        }

        public VGProfileAttributeInformation GetProfileAttributById(Guid profileAttributeId)
        {
            // Profile attributes are read from the cache first, with a storage fallback on a miss.
            var result = Cache.ProfileAttributes.Get(profileAttributeId);
            if (result == null)
            {
                result = _connection.GetProfileAttributById(profileAttributeId);
                if (result != null) Cache.ProfileAttributes.Set(result, result.Id);
            }
            return result;

        }

        public VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize)
        {
            // The page is cached item by item through the cache's default key.
            var allProfileattributes = _connection.GetAllProfileAttributes(pageIndex, pageSize);
            var cache = Cache.ProfileAttributes;
            foreach (var profileAttribute in allProfileattributes)
            {
                cache.Set(profileAttribute);
            }
            return allProfileattributes;
        }
        
        public void DeleteProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            // The cache entry is removed before the storage delete.
            Cache.ProfileAttributes.Remove(profileAttribute);
            _connection.DeleteProfileAttribute(profileAttribute);
        }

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

        public VGRoleProfileAttributeInformation CreateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            // Role profile attributes are cached by Id after each create or update.
            var resultant =  _connection.CreateRoleProfileAttribute(roleProfileAttributeInformation);
            Cache.RoleProfileAttributes.Set(resultant, resultant.Id);
            return resultant;
        }

        public VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            var resultant = _connection.UpdateRoleProfileAttribute(roleProfileAttributeInformation);
            Cache.RoleProfileAttributes.Set(resultant, resultant.Id);
            return resultant;
        }

        public void DeleteRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            // The storage delete runs first, and the cache eviction by Id follows only if it
            // succeeds.
            _connection.DeleteRoleProfileAttribute(roleProfileAttributeInformation);
            Cache.RoleProfileAttributes.Remove(roleProfileAttributeInformation.Id);
        }

        public VGCraftList<VGRoleProfileAttributeInformation> GetAllRoleProfileAttributes(int pageIndex, int pageSize)
        {
            // Each role profile attribute on the page is cached by Id.
            var allProfileattributes =_connection.GetAllRoleProfileAttributes(pageIndex, pageSize);
            foreach (var profileAttribute in allProfileattributes)
            {
                Cache.RoleProfileAttributes.Set(profileAttribute, profileAttribute.Id);
            }
            return allProfileattributes;
        }

        public VGGroupProfileAttributeInformation CreateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            // Group profile attributes mirror the role profile attribute handling: cache by Id
            // after a write, evict by Id after a delete.
            var resultant =  _connection.CreateGroupProfileAttribute(groupProfileAttributeInformation);
            Cache.GroupProfileAttributes.Set(resultant, resultant.Id);
            return resultant;
        }

        public VGCraftList<VGGroupProfileAttributeInformation> GetAllGroupProfileAttributes(int pageIndex, int pageSize)
        {
            var allProfileattributes = _connection.GetAllGroupProfileAttributes(pageIndex, pageSize);
            foreach (var profileAttribute in allProfileattributes)
            {
                Cache.GroupProfileAttributes.Set(profileAttribute, profileAttribute.Id);
            }
            return allProfileattributes;
        }

        public VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            var resultant = _connection.UpdateGroupProfileAttribute(groupProfileAttributeInformation);
            Cache.GroupProfileAttributes.Set(resultant, resultant.Id);
            return resultant;
        }

        public void DeleteGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            // The cache entry is evicted only after storage has deleted the attribute.
            _connection.DeleteGroupProfileAttribute(groupProfileAttributeInformation);
            Cache.GroupProfileAttributes.Remove(groupProfileAttributeInformation.Id);
        }

        /// <summary>
        /// Workflow, SMTP and workflow server data are never cached and always go to storage.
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

        public VGWorkFlowProcessInformation GetWorkFlowProcessByName(String name)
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

        public void UpdateSmtpData(VGSmtpDataInformation smtpData)
        {
            _connection.UpdateSmtpData(smtpData);
        }

        public VGSmtpDataInformation GetSmtpData()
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

        public VGIdentityServerInformation GetIdentitySever(Guid serverId)
        {
            // Identity servers are cached only when storage returns one, so a missing id is asked
            // of storage again on every call.
            VGIdentityServerInformation serverInfo = Cache.IdentityServerCache.Get(serverId);
            if (serverInfo == null)
            {
                serverInfo = _connection.GetIdentitySever(serverId);
                if (serverInfo != null)
                {
                    Cache.IdentityServerCache.Set(serverInfo);
                }
            }

            return serverInfo;
        }

        public VGCraftList<VGIdentityServerInformation> GetAllIdentitySever(int pageIndex, int pageSize)
        {
            // Every identity server on the page is cached.
            VGCraftList<VGIdentityServerInformation> servers = _connection.GetAllIdentitySever(pageIndex, pageSize);
            foreach (VGIdentityServerInformation server in servers)
            {
                Cache.IdentityServerCache.Set(server);
            }

            return servers;
        }

        public VGIdentityServerInformation CreateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            VGIdentityServerInformation server = _connection.CreateIdentityServer(serverInformation);
            Cache.IdentityServerCache.Set(server);
            return server;
        }

        public VGIdentityServerInformation UpdateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            VGIdentityServerInformation server = _connection.UpdateIdentityServer(serverInformation);
            Cache.IdentityServerCache.Set(server);
            return server;
        }

        public void DeleteIdentityServer(VGIdentityServerInformation serverInformation)
        {
            // The cache entry is removed by Id only after the storage delete succeeds.
            _connection.DeleteIdentityServer(serverInformation);
            Cache.IdentityServerCache.Remove(serverInformation.Id);
        }

        public VGIdentityAppClientInformation CreateIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            VGIdentityAppClientInformation appClient = _connection.CreateIdentityAppClient(appClientInformation);
            Cache.IdentityAppClientCache.Set(appClient);
            
            return appClient;
        }

        public VGIdentityAppClientInformation UpdateIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            // The argument itself is cached, not a value returned by storage.
            _connection.UpdateIdentityAppClient(appClientInformation);
            Cache.IdentityAppClientCache.Set(appClientInformation);
            return appClientInformation;
        }

        public void DeleteIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            // Storage deletes first, then the cache entry is removed.
            _connection.DeleteIdentityAppClient(appClientInformation);
            Cache.IdentityAppClientCache.Remove(appClientInformation);
        }

        public VGIdentityAppClientInformation GetIdentityAppClient(Guid appClientId)
        {
            // Application clients are cached only when found.
            VGIdentityAppClientInformation appClientInfo = Cache.IdentityAppClientCache.Get(appClientId);
            if (appClientInfo == null)
            {
                appClientInfo = _connection.GetIdentityAppClient(appClientId);
                if (appClientInfo != null)
                {
                    Cache.IdentityAppClientCache.Set(appClientInfo);
                }
            }

            return appClientInfo;
        }

        public VGCraftList<VGIdentityAppClientInformation> GetAllIdentityAppClients(int pageIndex, int pageSize)
        {
            // The listed app clients are cached, but results from FindIdentityAppClients are not.
            VGCraftList<VGIdentityAppClientInformation> appClients = _connection.GetAllIdentityAppClients(pageIndex, pageSize);
            foreach (VGIdentityAppClientInformation appClient in appClients)
            {
                Cache.IdentityAppClientCache.Set(appClient);
            }

            return appClients;
        }

        public VGCraftList<VGIdentityAppClientInformation> FindIdentityAppClients(VGIdentityAppClientArgs args)
        {
            VGCraftList<VGIdentityAppClientInformation> appClients = _connection.FindIdentityAppClients(args);
            
            return appClients;
        }

        public VGAuthenticationOptionInformation CreateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            // Authentication options follow the same create, update, delete and read pattern as
            // identity servers.
            VGAuthenticationOptionInformation option = _connection.CreateAuthenticationOption(authenticationOptionInformation);
            Cache.AuthenticationOptionCache.Set(option);
            return option;
        }

        public VGAuthenticationOptionInformation UpdateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            VGAuthenticationOptionInformation option = _connection.UpdateAuthenticationOption(authenticationOptionInformation);
            Cache.AuthenticationOptionCache.Set(option);
            return option;
        }

        public void DeleteAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            _connection.DeleteAuthenticationOption(authenticationOptionInformation);
            Cache.AuthenticationOptionCache.Remove(authenticationOptionInformation);
        }

        public VGAuthenticationOptionInformation GetAuthenticationOption(Guid id)
        {
            // An option missing from storage is never cached, so every call for it reaches
            // storage.
            VGAuthenticationOptionInformation optionInfo = Cache.AuthenticationOptionCache.Get(id);
            if (optionInfo == null)
            {
                optionInfo = _connection.GetAuthenticationOption(id);
                if (optionInfo != null)
                {
                    Cache.AuthenticationOptionCache.Set(optionInfo);
                }
            }

            return optionInfo;
        }

        public VGCraftList<VGAuthenticationOptionInformation> GetAllAuthenticationOptions(int pageIndex, int pageSize)
        {
            // Every option on the page is cached.
            VGCraftList<VGAuthenticationOptionInformation> options = _connection.GetAllAuthenticationOptions(pageIndex, pageSize);
            foreach (VGAuthenticationOptionInformation option in options)
            {
                Cache.AuthenticationOptionCache.Set(option);
            }

            return options;
        }

        public void SavePBTargetStruture(VGPBTargetStructureInformation targetStructureInfo)
        {
            _connection.SavePBTargetStruture(targetStructureInfo);
        }

        public VGPBTargetStructureInformation GetVGPBTargetStructureInformation(String id)
        {
            return _connection.GetVGPBTargetStructureInformation(id);
        }

        public void SaveDBItemsToComponentsMapping(VGPBPSDBItemsToComponentsMappingsInformation componentMappings)
        {
            _connection.SaveDBItemsToComponentsMapping(componentMappings);
        }

        public VGPBPSDBItemsToComponentsMappingsInformation GetDBItemsToComponentsMapping(String id)
        {
            return _connection.GetDBItemsToComponentsMapping(id);
        }


        public void UpdateIdentityServerDetailsLastUpdatedData()
        {
            _connection.UpdateIdentityServerDetailsLastUpdatedData();
        }

        public DateTime GetIdentityServerDetailsLastUpdated() 
        {
            return _connection.GetIdentityServerDetailsLastUpdated();
        }

        /// <summary>
        /// Distributed transient data always goes to storage and is never held here.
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

        public void DeleteExpiredDistributedTransientDataByType(string transientDataType)
        {
            _connection.DeleteExpiredDistributedTransientDataByType(transientDataType);
        }
        public VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
        {
            return _connection.GetAllDistributedTransientData(); 
        }
        /// <summary>
        /// This read always goes to storage. SetMFAPolicy only writes to the cache, under the key
        /// below.
        /// </summary>
        public VGIMFAPolicyInformation GetMFAPolicy(Guid id)
        {
            return _connection.GetMFAPolicy(id); 
        }

        public void SetMFAPolicy(VGIMFAPolicyInformation mfaPolicy)
        {
            // The policy is cached only after storage accepts it.
            _connection.SetMFAPolicy(mfaPolicy);

            // The key is the prefix followed by the policy Id. For an Id such as
            // 00000000-0000-0000-0000-000000000001, it becomes
            // VGMFAPolicy_00000000-0000-0000-0000-000000000001.
            string cacheKey = $"VGMFAPolicy_{mfaPolicy.Id}";
            Cache.MFAPolicies.Set(mfaPolicy, cacheKey);
        }

        public void SetAuthenticationRequest(VGAuthenticationRequestsInformation requestInformation)
        {
            _connection.SetAuthenticationRequest(requestInformation);
        }

        /// <summary>
        /// Authentication requests are never cached.
        /// </summary>
        public VGAuthenticationRequestsInformation GetAuthenticationRequest(Guid requestId)
        {
            return _connection.GetAuthenticationRequest(requestId);
        }

        public void DeleteAuthenticationRequest(VGAuthenticationRequestsInformation requestInformation)
        {
            _connection.DeleteAuthenticationRequest(requestInformation);
        }

        public void ClearAuthenticationRequests(DateTime requestCreationDate)
        {
            _connection.ClearAuthenticationRequests(requestCreationDate); 
        }

        public VGIdentityServeryEntryList GetIdentityServerEntryList()
        {
            return _connection.GetIdentityServerEntryList();
        }

        public void UpdateIdentityServerEntry(VGIdentityServeryEntry identityServerEntry)
        {
            _connection.UpdateIdentityServerEntry(identityServerEntry);
        }

        public void RefreshIdentityServerEntries()
        {
            _connection.RefreshIdentityServerEntries();
        }
        #endregion
    }
}
