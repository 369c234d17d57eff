using System;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Logging;
using System.Data;
using Talmerex.VisualGuard.Security.Authentication;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository.RepositoryData;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Specifies the interfaces that must be implemented to be a VisualGuard repository.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGIRepositoryConnection
    {
        /// <summary>
        /// Gets the transaction.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns>The transaction.</returns>
        VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection);

        /// <summary>
        /// Gets the transaction.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="lvl">The trasaction isolation level</param>
        /// <returns>The transaction.</returns>
        VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection, IsolationLevel lvl);

        /// <summary>
        /// Gets a new connection.
        /// </summary>
        /// <returns>The link on the connection.</returns>
        VGICraftConnectionLink GetConnection();

        /// <summary>
        /// Gets a new connection with timeout.
        /// </summary>
        /// <param name="timeoutInSeconds">The connection timeout.</param>
        /// <returns>The link on the connection.</returns>
        VGICraftConnectionLink GetConnection(int timeoutInSeconds);

        /// <summary>
        /// Checks the connection and return repository status.
        /// </summary>
        /// <param name="connectionData">The connection data to use.</param>
        /// <returns>
        /// Repository existance status.
        /// </returns>
        VGConnectionStorageStatus CheckConnection(VGRepositoryData connectionData);

        /// <summary>
        /// Determines whether this instance is on line.
        /// </summary>
        /// <returns></returns>
        bool IsOnline();

        /// <summary>
        /// Clones the repository connection for the specified runtime.
        /// </summary>
        /// <param name="runtime">The runtime.</param>
        /// <returns>The clone of the repository connection.</returns>
        VGIRepositoryConnection Clone(VGSecurityRuntime runtime);

        /// <summary>
        /// Determines whether this instance is a valid repository.
        /// If false then exception is thrown.
        /// </summary>
        /// <returns></returns>
        bool IsValidRepository();

        /// <summary>
        /// Determines whether this instance is a valid repository.
        /// </summary>
        /// <param name="throwOnError">If set to true then error would be thrown.</param>
        /// <returns></returns>
        bool IsValidRepository(bool throwOnError);

        /// <summary>
        /// Determines whether this instance is a valid repository.
        /// </summary>
        /// <param name="throwOnError">If set to true then error would be thrown.</param>
        /// <param name="useCache">if set to <c>true</c> [use cache].</param>
        /// <returns></returns>
        bool IsValidRepository(bool throwOnError, bool useCache);

        /// <summary>
        /// Determines whether this instance is repository database objects exist.
        /// Database objects are permission, group... tables, indexes, ...
        /// </summary>
        /// <returns></returns>
        VGDatabaseExistenceStatus IsDatabaseObjectsExist();

        /// <summary>
        /// Gets the type of the repository information.
        /// </summary>
        /// <returns></returns>
        VGRepositoryInfoType GetRepositoryInfoType();
        /// <summary>
        /// Gets an entity's statistic.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>The statitic of the entity</returns>
        VGTableStatistic GetStatistic(VGEntityStorage entity);
        /// <summary>
        /// Checks the database authentication.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <returns>True if ok, false if not ok. if database don't support database authenication, it return true.</returns>
        bool CheckDatabaseAuthentication(string username, string password);

        /// <summary>
        /// Checks the repository version.
        /// </summary>
        /// <param name="checkForConsole">if set to <c>true</c> [check for console].</param>
        /// <param name="minimumSchemaVersion"></param>
        /// <param name="minimumSchemaVersionForConsole"></param>
        /// <param name="minimumRepositoryVersion"></param>
        /// <returns><see cref="VGRepositoryUpgradeAction"/>the update action depending on the version of the schema</returns>
        VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion);

        /// <summary>
        /// Gets a value indicating whether the update method is used.
        /// </summary>
        bool UseUpdateMethod { get; }

        /// <summary>
        /// Gets the DB user name.
        /// </summary>
        /// <returns></returns>
        string GetDBUserName();

        /// <summary>
        /// Write a log entry in the log repository.
        /// </summary>
        /// <param name="log">the log to log.</param>
        void WriteLog(VGLogEntry log);

        /// <summary>
        /// Update a log entry in the log repository.
        /// </summary>
        /// <param name="log">the log to update.</param>
        /// <returns>the updated log (with its Id)</returns>
        VGLogEntry UpdateLog(VGLogEntry log);

        /// <summary>
        /// Imports a log entry in the log repository.
        /// </summary>
        /// <param name="log">the log to import.</param>
        /// <param name="formatter">the log formatter.</param>
        void ImportLog(VGLogEntry log, VGILogFormatter formatter);

        /// <summary>
        /// Gets a value indicating whether the validity is checked.
        /// </summary>
        bool IsValidityChecked { get; }

        /// <summary>
        /// Clears the log.
        /// </summary>
        /// <param name="olderThan">The date.</param>
        void ClearLog(DateTime olderThan);

        /// <summary>
        /// Clears the log.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <param name="olderThan">The date.</param>
        void ClearLog(Guid applicationId, DateTime olderThan);

        /// <summary>
        /// Finds the log events.
        /// </summary>
        /// <param name="eventLogArgs">The log arguments.</param>
        /// <returns>The list of log events.</returns>
        VGCraftList<VGLogEntry> FindLogEvents(VGEventLogArgs eventLogArgs);

        /// <summary>
        /// Finds the monitoring entries.
        /// </summary>
        /// <param name="eventLogArgs">The log arguments.</param>
        /// <returns>The list of monitoring entries.</returns>
        VGCraftList<VGMonitoringEntry> FindMonitoringEntries(VGEventLogArgs eventLogArgs);

        /// <summary>
        /// Optimizes the log schema.
        /// </summary>
        void OptimizeLogSchema();

        /// <summary>
        /// Gets credential by id.
        /// </summary>
        /// <param name="userId">creat by system user id.</param>
        /// <returns>VGCreatorInformation</returns>
        VGICredentialInformation GetCredentialById(string userId);
        /// <summary>
        /// Creates a credential
        /// </summary>
        /// <param name="credential">Credential</param>
        /// <returns>VGCreatorInformation</returns>
        VGICredentialInformation CreateCredential(VGICredentialInformation credential);
        /// <summary>
        /// Updates a credential
        /// </summary>
        /// <param name="credential">Credential</param>
        void UpdateCredential(VGICredentialInformation credential);

        /// <summary>
        /// Deletes a credential
        /// </summary>
        /// <param name="credential">Credential</param>
        void DeleteCredential(VGICredentialInformation credential);

        /// <summary>
        /// Updates the token time.
        /// </summary>
        /// <param name="tokenId">The token.</param>
        /// <param name="time">The time.</param>
        void UpdateTokenTimeExpired(VGToken tokenId, DateTime time);

        /// <summary>
        /// Saves the token.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <param name="appId">The app id.</param>
        /// <param name="token">The token.</param>
        /// <param name="secureData">The secure data.</param>
        /// <param name="infoData">The info data.</param>
        /// <param name="isNewToken">if set to <c>true</c> [is new token].</param>
        void SaveToken(string userID, Guid appId, string token, byte[] secureData, byte[] infoData, bool isNewToken);

        /// <summary>Deletes all the tokens of the user</summary>
        /// <param name="userId">userID</param>
        void DeleteAllTokenByUserId(string userId);

        /// <summary>Deletes a token
        /// </summary>
        /// <param name="tokenId">token id</param>
        void DeleteTokenById(string tokenId);
        /// <summary>
        /// Gets the user id by the token
        /// </summary>
        /// <param name="tokenId">token id</param>
        /// <returns></returns>
        string GetUserIdByToken(string tokenId);

        /// <summary>
        /// Gets the tokens by user id.
        /// </summary>
        /// <param name="userID">The user ID.</param>
        /// <returns></returns>
        List<string> GetTokensByUserId(string userID);

        /// <summary>
        /// Gets the token full info.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        VGTokenFullInformation GetTokenFullInfoToken(VGToken token);

        /// <summary>
        /// Cleans up all token.
        /// </summary>
        /// <param name="tokenDuration">Duration of the token.</param>
        void CleanUpAllToken(DateTime tokenDuration);

        /// <summary>
        /// Gets all the VG Tokens in a table
        /// </summary>
        /// <returns>List of VGTokenData</returns>
        List<VGTokenData> GetAllVGTokens();

        /// <summary>
        /// Gets the vg token list by user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns>List of VGTokenData</returns>
        List<VGTokenData> GetAllVGTokensByUser(string userId);

        /// <summary>
        /// Gets the vg token list by application.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <returns>List of VGTokenData</returns>
        List<VGTokenData> GetAllVGTokensByApplication(Guid applicationId);

        /// <summary>
        /// Get number of tokens by user
        /// </summary>
        /// <param name="userId">the user id</param>
        /// <returns>number of VGToken</returns>
        int GetVGTokenCountByUser(string userId);

        /// <summary>
        /// Get number of tokens by application
        /// </summary>
        /// <param name="applicationId">the application id</param>
        /// <returns>number of VGToken</returns>
        int GetVGTokenCountByApplication(Guid applicationId);

        /// <summary>
        /// Read Full Token Info in Database
        /// </summary>
        /// <param name="tokenData">the tokenData</param>
        /// <returns>VGTokenFullInfo</returns>
        VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData);

        #region Domain Related

        /// <summary>
        /// Creates a domain
        /// </summary>
        /// <param name="domain"><see cref="VGDomainInformation"/> repo domain</param>
        /// <returns>
        /// <see cref="VGDomainInformation"/> repo domain created
        /// </returns>
        VGDomainInformation CreateDomain(VGDomainInformation domain);

        /// <summary>
        /// Updates a domain
        /// </summary>
        /// <param name="domain"><see cref="VGDomainInformation"/> repo domain to update</param>
        /// <returns>
        /// <see cref="VGDomainInformation"/> repo domain updated
        /// </returns>
        VGDomainInformation UpdateDomain(VGDomainInformation domain);

        /// <summary>
        /// Gets a domain by its id
        /// </summary>
        /// <param name="Id">guid</param>
        /// <returns>
        /// <see cref="VGDomainInformation"/> repo domain corresponding to the id
        /// </returns>
        VGDomainInformation GetDomain(Guid Id);

        /// <summary>
        /// Gets a domain by its name
        /// </summary>
        /// <param name="domainName">name</param>
        /// <returns>
        /// <see cref="VGDomainInformation"/> repo domain corresponding to the name
        /// </returns>
        VGDomainInformation GetDomainByName(string domainName);

        /// <summary>
        /// Gets all domains.
        /// </summary>
        ///<param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>All the Domains</returns>
        VGCraftList<VGDomainInformation> GetAllDomains(int pageIndex, int pageSize);

        /// <summary>
        /// Gets the recent domains.
        /// </summary>
        ///<param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>the recent domains</returns>
        VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize);

        /// <summary>
        /// Deletes a domain
        /// </summary>
        /// <param name="domain"><see cref="VGDomainInformation"/> repo domain to delete</param>
        void DeleteDomain(VGDomainInformation domain);

        #endregion

        #region ADFS Related

        /// <summary>
        /// Saves the adfs server.
        /// </summary>
        /// <param name="adfsServer">The adfs server.</param>
        /// <returns>the saved ADFS server</returns>
        VGAdfsServerInformation CreateAdfsServer(VGAdfsServerInformation adfsServer);


        /// <summary>
        /// Updates the ADFS Server
        /// </summary>
        /// <param name="adfsServer">the ADFS server to update</param>
        /// <returns>the updated ADFS Server</returns>
        VGAdfsServerInformation UpdateAdfsServer(VGAdfsServerInformation adfsServer);

        /// <summary>
        /// Deletes the ADFS Server
        /// </summary>
        /// <param name="adfsServer">the server to delete</param>
        void DeleteAdfsServer(VGAdfsServerInformation adfsServer);

        /// <summary>
        /// Gets an Adfs server by its id
        /// </summary>
        /// <param name="id"></param>
        /// <returns>an Adfs server</returns>
        VGAdfsServerInformation GetAdfsServer(Guid id);

        /// <summary>
        /// Gets all the ADFS servers.
        /// </summary>
        ///<param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>All ADFS servers</returns>
        VGCraftList<VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize);
        #endregion

        #region WebPortal Related

        /// <summary>
        /// Create a WebPortal
        /// </summary>
        /// <param name="webPortal"></param>
        /// <returns>the Web Portaral created</returns>
        VGWebPortalInformation CreateWebPortal(VGWebPortalInformation webPortal);

        /// <summary>
        /// Gets the web portal information.
        /// </summary>
        /// <param name="id">the Id</param>
        /// <returns>the web portal</returns>
        VGWebPortalInformation GetWebPortal(Guid id);

        /// <summary>
        /// Gets all the web portal.
        /// </summary>
        ///<param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>all web portals</returns>
        VGCraftList<VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize);

        /// <summary>
        /// Updates the web portal.
        /// </summary>
        /// <param name="wp">The web portal to update.</param>
        /// <returns>updated wp</returns>
        VGWebPortalInformation UpdateWebPortal(VGWebPortalInformation wp);

        /// <summary>
        /// Deletes the web portal.
        /// </summary>
        /// <param name="wp">The web portal.</param>
        void DeleteWebPortal(VGWebPortalInformation wp);
        #endregion


        #region User Interface

        /// <summary>
        /// Creates the web user interface.
        /// </summary>
        /// <param name="userInterfaceInformation">The user interface information.</param>
        /// <returns>user interface information added</returns>
        VGWebUserInterfaceInformation CreateWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation);

        /// <summary>
        /// Updates the web user interface.
        /// </summary>
        /// <param name="userInterfaceInformation">The user interface information.</param>
        /// <returns>user interface information updated</returns>
        VGWebUserInterfaceInformation UpdateWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation);

        /// <summary>
        /// Deletes the web user interface.
        /// </summary>
        /// <param name="userInterfaceInformation">The user interface information.</param>
        void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation);

        /// <summary>
        /// Gets the web user interface.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>the user interface information</returns>
        VGWebUserInterfaceInformation GetWebUserInterface(Guid id);

        /// <summary>
        /// Gets all web user interface.
        /// </summary>
        ///<param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>all user interface</returns>
        VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(int pageIndex, int pageSize);

        #endregion

        #region Repository Related

        /// <summary>
        /// Gets the repository information.
        /// </summary>
        /// <returns>the repository information</returns>
        VGIRepositoryInformation GetRepositoryInformation();

        /// <summary>
        /// Create repository
        /// </summary>
        /// <param name="repository">the repository to create</param>
        /// <returns>the repository</returns>
        VGIRepositoryInformation CreateRepository(VGIRepositoryInformation repository);

        /// <summary>
        /// Updates the repository.
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <returns></returns>
        VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository);

        /// <summary>
        /// Gets the store information.
        /// </summary>
        /// <returns>the repository store information</returns>
        VGRepositoryStoreInformation GetRepositoryStoreInformation();
         /// <summary>
        /// Create the repository data information
        /// </summary>
        /// <param name="repository">the repository data to create</param>
        /// <returns>the repository data</returns>
        VGIRepositoryDataInformation CreateRepositoryDataInformation(VGIRepositoryDataInformation repository);

        /// <summary>
        /// Updates the repository data information.
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <returns></returns>
        VGIRepositoryDataInformation UpdateRepositoryDataInformation(VGIRepositoryDataInformation repository);

        /// <summary>
        /// Gets the repository data information.
        /// </summary>
        /// <returns>the repository data information</returns>
        VGIRepositoryDataInformation GetRepositoryDataInformation();

        /// <summary>
        /// Create storage.
        /// </summary>
        /// <param name="creator"><see cref="VGICreateStorageInfo"/> describes the creator informations</param>
        void CreateStorage(VGICreateStorageInfo creator);

        /// <summary>
        /// Migrate schema of the storage to current version.
        /// </summary>
        /// <param name="creator"><see cref="VGISchemaMigration"/> describes the migration of the storage.</param>
        void StorageMigration(VGISchemaMigration creator);

        /// <summary>
        /// Delete storage.
        /// </summary>
        void DeleteStorage();

        /// <summary>
        /// Gets all the DB users for storage with pagination.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        /// <param name="pageSize">The number of entries per page.</param>
        /// <returns>List of the DB users for the storage.</returns>
        VGCraftList<VGDBUser> GetAllDBUser(int pageIndex, int pageSize);

        #endregion

        /// <summary>
        /// Deletes all records in entity.
        /// </summary>
        /// <param name="entity">the entity from which records should be deleted.</param>
        void DeleteRecordsByEntity(VGEntityStorage entity);

        /// <summary>
        /// Gets the now.
        /// </summary>
        /// <returns>the server date.</returns>
        DateTime GetNow();

        /// <summary>Gets the schema version of the repository.</summary>
        /// <returns>the schema version of the repository.</returns>
        Version GetSchemaVersion();

        /// <summary>
        /// Gets the number of users in repository.
        /// </summary>
        /// <returns>the number of users in repository.</returns>
        int GetNumberOfUsers();

        /// <summary>
        /// Determines whether this instance, for the current user, can create repository.
        /// </summary>
        /// <returns></returns>
        bool CanCreateRepository();

        #region Application Related

        /// <summary>
        /// Create application
        /// </summary>
        /// <param name="app">the application to create</param>
        /// <returns>the application created</returns>
        VGIApplicationInformation CreateApplication(VGIApplicationInformation app);

        /// <summary>
        /// Updates the application
        /// </summary>
        /// <param name="app">the application to update</param>
        /// <returns>the updated application</returns>
        VGIApplicationInformation UpdateApplication(VGIApplicationInformation app);

        /// <summary>
        /// Deletes the application.
        /// </summary>
        /// <param name="appId">The application id.</param>
        void DeleteApplication(Guid appId);

        /// <summary>
        /// Gets the application information.
        /// </summary>
        /// <param name="id">The application id.</param>
        /// <param name="usingCache">if true uses the cached value</param>
        /// <returns>the application information</returns>
        VGIApplicationInformation GetApplication(Guid id, bool usingCache);

        /// <summary>
        /// Gets the application information.
        /// </summary>
        /// <param name="id">The application id.</param>
        /// <returns>the application information</returns>
        VGIApplicationInformation GetApplication(Guid id);

        /// <summary>
        /// Gets all the applications.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>all application</returns>
        VGCraftList<VGIApplicationInformation> GetAllApplication(int pageIndex, int pageSize);
        #endregion

        #region Roles

        /// <summary>
        /// Create a role.
        /// </summary>
        /// <param name="role">the role to create.</param>
        /// <returns>the role created.</returns>
        VGIRoleInformation CreateRole(VGIRoleInformation role);

        /// <summary>
        /// Updates a role.
        /// </summary>
        /// <param name="role">The role.</param>
        /// <returns>updated role</returns>
        VGIRoleInformation UpdateRole(VGIRoleInformation role);

        /// <summary>
        /// Deletes the role.
        /// </summary>
        /// <param name="role">the role.</param>
        void DeleteRole(VGIRoleInformation role);

        /// <summary>
        /// Gets a role.
        /// <param name="roleId">The role id.</param>
        /// </summary>
        /// <returns>the role</returns>
        VGIRoleInformation GetRole(Guid roleId);

        /// <summary>
        /// Gets all roles.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>all roles</returns>
        VGCraftList<VGIRoleInformation> GetAllRole(int pageIndex, int pageSize);

        /// <summary>
        /// Gets the number of users for role ID.
        /// </summary>
        /// <param name="roleID">The role ID.</param>
        /// <returns>the number of users for role ID.</returns>
        int GetNumberOfUsersForRoleID(VGRoleId roleID);

        /// <summary>
        /// Finds roles.
        /// </summary>
        /// <param name="args">Arguments for the finder.</param>
        /// <returns>The roles found.</returns>
        VGCraftList<VGIRoleInformation> FindRoles(VGRoleFinderArgs args);
        #endregion

        #region Permission
        /// <summary>
        /// Create a permission.
        /// </summary>
        /// <param name="permission">the permission to create.</param>
        /// <returns>the permission created.</returns>
        VGIPermissionInformation CreatePermission(VGIPermissionInformation permission);

        /// <summary>
        /// Updates a permission.
        /// </summary>
        /// <param name="permission">The permission.</param>
        /// <returns>updated permission</returns>
        VGIPermissionInformation UpdatePermission(VGIPermissionInformation permission);

        /// <summary>
        /// Deletes the permission.
        /// </summary>
        /// <param name="permission">the permission.</param>
        void DeletePermission(VGIPermissionInformation permission);

        /// <summary>
        /// Gets a permission.
        /// <param name="permId">The permission id.</param>
        /// </summary>
        /// <returns>the permission</returns>
        VGIPermissionInformation GetPermission(Guid permId);

        /// <summary>
        /// Gets all permissions.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>all permissions</returns>
        VGCraftList<VGIPermissionInformation> GetAllPermission(int pageIndex, int pageSize);

        /// <summary>
        /// Gets all the permissions by applicatio.
        /// </summary>
        /// <param name="app">The application.VGIApplicationInformation </param>
        /// <param name="pageIndex">Start index</param>
        /// <param name="pageSize">Number of records</param>
        /// <returns>List of permission correspondig to application</returns>
        VGCraftList<VGIPermissionInformation> GetAllPermissionByApp(Guid app, int pageIndex, int pageSize);
        #endregion

        #region Folder
        /// <summary>
        /// Creates a PermissionFolder.
        /// </summary>
        /// <param name="folder">The VGFolderInformation</param>
        /// <returns>newly created vg folder in database</returns>
        VGFolderInformation CreatePermissionFolder(VGFolderInformation folder);

        /// <summary>
        /// Updates a PermissionFolder.
        /// </summary>
        /// <param name="folder">The VGFolderInformation</param>
        /// <returns>updated vg folder in database</returns>
        VGFolderInformation UpdatePermissionFolder(VGFolderInformation folder);

        /// <summary>
        /// Deletes a PermissionFolder.
        /// </summary>
        /// <param name="folder">The VGFolderInformation</param>
        void DeletePermissionFolder(VGFolderInformation folder);

        /// <summary>
        /// Gets a VGFolderInformation Permission Folder.
        /// <param name="folderId">The VGFolder Id </param>
        /// </summary>
        /// <returns>the VGFolderInformation</returns>
        VGFolderInformation GetPermissionFolder(Guid folderId);

        /// <summary>
        /// Gets all the folders for the permission's parentId
        /// </summary>
        /// <param name="parentID">The parent folder id</param>
        /// <param name="pageIndex">The start index</param>
        /// <param name="pageSize">The number of VGFolderInformation returns per request</param>
        /// <returns>all folders for VGFolderInformation</returns>
        VGCraftList<VGFolderInformation> GetAllFolderByParentId(Guid parentID, int pageIndex, int pageSize);

        /// <summary>
        /// Gets all the folders.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        /// <param name="pageSize">The number of VGFolderInformation returns per request</param>
        /// <returns>all VGFolders</returns>
        VGCraftList<VGFolderInformation> GetAllFolder(int pageIndex, int pageSize);
        #endregion

        #region Permission Set
        /// <summary>
        /// Creates a permission set.
        /// </summary>
        /// <param name="permissionSet">The permission set.</param>
        /// <returns>the permission set created.</returns>
        VGPermissionSet CreatePermissionSet(VGPermissionSet permissionSet);

        /// <summary>
        /// Updates a permission set.
        /// </summary>
        /// <param name="permissionSet">The permission set.</param>
        /// <returns>updated permission set</returns>
        VGPermissionSet UpdatePermissionSet(VGPermissionSet permissionSet);

        /// <summary>
        /// Deletes the permission set.
        /// </summary>
        /// <param name="permissionSet">the permission set.</param>
        void DeletePermissionSet(VGPermissionSet permissionSet);

        /// <summary>
        /// Gets a permission set.
        /// <param name="permSetId">The permission set id.</param>
        /// </summary>
        /// <returns>the permission set</returns>
        VGPermissionSet GetPermissionSet(Guid permSetId);

        /// <summary>
        /// Gets all the permission sets.
        /// </summary>
        /// <param name="indexPage">The index page.</param>
        /// <param name="sizePage">Number of records per page.</param>
        /// <returns>all permission sets</returns>
        VGCraftList<VGPermissionSet> GetAllPermissionSet(int indexPage, int sizePage);

        /// <summary>
        /// Gets all permission sets by application.
        /// </summary>
        /// <param name="app">The application.VGIApplicationInformation </param>
        /// <param name="indexPage">Start index</param>
        /// <param name="sizePage">Number of records</param>
        /// <returns>List of permission set correspondig to application</returns>
        VGCraftList<VGPermissionSet> GetAllPermissionSetByApp(Guid app, int indexPage, int sizePage);

        /// <summary>
        /// Finds permission sets by last modification date.
        /// </summary>
        /// <param name="indexPage">The start index.</param>
        /// <param name="pageSize">The number of entries per page.</param>
        /// <returns>The most recent permission sets.</returns>
        VGCraftList<VGPermissionSet> FindPermissionSetByLastModification(int indexPage, int pageSize);
        #endregion

        #region Group

        /// <summary>
        /// Create a group.
        /// </summary>
        /// <param name="group">the group to create.</param>
        /// <returns>the group created</returns>
        VGGroupInformation CreateGroup(VGGroupInformation group);

        /// <summary>
        /// Updates a group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns>updated group</returns>
        VGGroupInformation UpdateGroup(VGGroupInformation group);

        /// <summary>
        /// Deletes a group.
        /// </summary>
        /// <param name="group">the group.</param>
        void DeleteGroup(VGGroupInformation group);

        /// <summary>
        /// Gets a group.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <returns>the group</returns>
        VGGroupInformation GetGroup(Guid groupId);

        /// <summary>
        /// Gets the number of child groups for the group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns>the number of child group for the group.</returns>
        int GetNumberOfChildrenGroupForGroup(VGGroupInformation group);

        /// <summary>
        /// Gets all the groups.
        /// </summary>
        /// <param name="indexPage">The index page.</param>
        /// <param name="sizePage">Number of entries per page</param>
        /// <returns>all groups.</returns>
        VGCraftList<VGGroupInformation> GetAllGroup(int indexPage, int sizePage);

        /// <summary>
        /// Finds groups.
        /// </summary>
        /// <param name="args">Arguments for the finder.</param>
        /// <returns>The groups found.</returns>
        VGCraftList<VGGroupInformation> FindGroups(VGGroupFinderArgs args);

        /// <summary>
        /// Gets the overall number of groups.
        /// </summary>
        /// <returns>The number of groups.</returns>
        int GetGroupsCount();

        #endregion

        #region User

        /// <summary>
        /// Create a user.
        /// </summary>
        /// <param name="principal">the user to create.</param>
        /// <returns>the user created</returns>
        VGIPrincipalInformation CreatePrincipal(VGIPrincipalInformation principal);

        /// <summary>
        /// Updates a user.
        /// </summary>
        /// <param name="principal">The user.</param>
        /// <returns>updated user</returns>
        VGIPrincipalInformation UpdatePrincipal(VGIPrincipalInformation principal);

        /// <summary>
        /// Deletes a user.
        /// </summary>
        /// <param name="principal">the user.</param>
        void DeletePrincipal(VGIPrincipalInformation principal);

        /// <summary>
        /// Gets a user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns>the user</returns>
        VGIPrincipalInformation GetPrincipal(string userId);

        /// <summary>
        /// Determines whether the specified user exists.
        /// </summary>
        /// <param name="userId">The user.</param>
        /// <returns>true if exists</returns>
        bool ExistsPrincipal(string userId);

        /// <summary>
        /// Gets all module names in the user content.
        /// </summary>
        /// <returns>all module names</returns>
        List<string> GetAllModuleNameByAllUserContent();

        /// <summary>
        /// Gets all users.
        /// </summary>
        /// <param name="indexPage">The index page.</param>
        /// <param name="sizePage">the size page.</param>
        /// <returns>the list of users.</returns>
        VGCraftList<VGIPrincipalInformation> GetAllPrincipal(int indexPage, int sizePage);

        /// <summary>
        /// Gets the user count for a given name.
        /// </summary>
        /// <param name="moduleName">The moduleName.</param>
        /// <returns>the number of user</returns>
        int GetPrincipalCount(string moduleName);

        /// <summary>
        /// Gets the number of user restricted to a given list and a module name.
        /// </summary>
        /// <param name="userId">The userId.</param>
        /// <param name="moduleName">The moduleName.</param>
        /// <returns>the number of user</returns>
        int GetPrincipalRestrictedCount(List<string> userId, string moduleName);

        /// <summary>
        /// Finds users regarding criteria in parameters.
        /// </summary>
        /// <param name="principalArgs">The <see cref="VGPrincipalFinderArgs"/> finder.</param>
        /// <returns>The users fetched</returns>
        VGCraftList<VGIPrincipalInformation> FindPrincipals(VGPrincipalFinderArgs principalArgs);

        #endregion

        #region Module

        #region Module Source

        /// <summary>
        /// Create a module source (module data).
        /// </summary>
        /// <param name="moduleSource">the module source to create</param>
        /// <returns>the module source created (with the id set)</returns>
        VGModuleSourceInformation CreateModuleSource(VGModuleSourceInformation moduleSource);

        /// <summary>
        /// Gets all the module sources.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>the list of module sources</returns>
        VGCraftList<VGModuleSourceInformation> GetAllModuleSources(int pageIndex, int pageSize);

        /// <summary>
        /// Gets the module sources by module id.
        /// </summary>
        /// <param name="moduleInfo">The module info.</param>
        /// <returns>The list of dll corresponding to the moduleInfo</returns>
        VGCraftList<VGModuleSourceInformation> GetModuleSourcesByModuleId(VGModuleInformation moduleInfo);
        #endregion

        #region Module

        /// <summary>
        /// Create a module .
        /// </summary>
        /// <param name="module">the module to create.</param>
        /// <returns>the module created</returns>
        VGModuleInformation CreateModule(VGModuleInformation module);

        /// <summary>
        /// Updates a module.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="isModuleDataNeeded">if set to <c>true</c> update will try to update the module dll data.</param>
        /// <returns>updated module</returns>
        VGModuleInformation UpdateModule(VGModuleInformation module, bool isModuleDataNeeded);

        /// <summary>
        /// Gets all modules.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <param name="isModuleDataNeeded">if set to <c>true</c> get all module with data.</param>
        /// <returns>The list of modules</returns>
        VGCraftList<VGModuleInformation> GetAllModules(int pageIndex, int pageSize, bool isModuleDataNeeded);

        /// <summary>
        /// Gets a module by its id.
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        /// <param name="isModuleDataNeeded">if set to <c>true</c> get all module with data.</param>
        /// <returns>The module</returns>
        VGModuleInformation GetModuleById(Guid moduleId, bool isModuleDataNeeded);

        /// <summary>
        /// Deletes the module.
        /// </summary>
        /// <param name="module">The module.</param>
        void DeleteModule(VGModuleInformation module);

        #endregion

        #endregion Module

        #region User Profile
        /// <summary>
        /// Creates the profile attribute.
        /// </summary>
        /// <param name="profileAttribute">The profile attribute.</param>
        /// <returns>the created profile attribute</returns>
        VGProfileAttributeInformation CreateProfileAttribute(VGProfileAttributeInformation profileAttribute);

        /// <summary>
        /// Updates the profile attribute.
        /// </summary>
        /// <param name="profileAttribute">VG profile attribute.</param>
        /// <returns>the updated profile attribute</returns>
        VGProfileAttributeInformation UpdateProfileAttribute(VGProfileAttributeInformation profileAttribute);

        /// <summary>
        /// Gets the profile attribut by id.
        /// </summary>
        /// <param name="profileAttributeId">The profile attribute id.</param>
        /// <returns>the VG profile attribute</returns>
        VGProfileAttributeInformation GetProfileAttributById(Guid profileAttributeId);

        /// <summary>
        /// Gets all profile attributes.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        /// <param name="pageSize">The number of VGProfileAttribute per page returns per request</param>
        /// <returns>the list of profile attributes</returns>
        VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize);

        /// <summary>
        /// Deletes the profile attribute.
        /// </summary>
        /// <param name="profileAttribute">The repository profile attribute.</param>
        void DeleteProfileAttribute(VGProfileAttributeInformation profileAttribute);

        /// <summary>
        /// Delete user profile for all contextual groups
        /// </summary>
        void DeleteMultiProfileValuesForContextualGroups();

        /// <summary>
        /// Saves the profile values.
        /// </summary>
        /// <param name="vgProfileValueCollection">The profile value collection.</param>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        VGProfileValueCollection SaveProfileValues(VGProfileValueCollection vgProfileValueCollection, string userId);

        /// <summary>
        /// Gets the profile values.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        VGProfileValueCollection GetProfileValues(string userId);

        /// <summary>
        /// Deletes the profile value.
        /// </summary>
        /// <param name="profileAttribute">The repository profile attribute.</param>
        void DeleteProfileValue(VGProfileAttributeInformation profileAttribute);
        #endregion
        #region Module Profile Attribute Mapping

        /// <summary>
        /// Creates the module mapped profile attribute.
        /// </summary>
        /// <param name="mappedProfileAttribute">The mapped profile attribute.</param>
        /// <returns>the created VGModuleMappedProfileInformation</returns>
        VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGModuleMappedProfileInformation mappedProfileAttribute);

        /// <summary>
        /// Delete module mapped profile attribute
        /// </summary>
        /// <param name="vgMappedProfileAttribute">The VG mapped profile attribute</param>
        void DeleteModuleProfileMappedAttribute(VGModuleMappedProfileInformation vgMappedProfileAttribute);

        /// <summary>
        /// Deletes the profile mapped attribute by VG attribute id.
        /// </summary>
        /// <param name="vgProfileAttributeId">The repoid id.</param>
        void DeleteProfileMappedAttributeByVGAttributeId(Guid vgProfileAttributeId);


        /// <summary>
        /// Gets the Profile Mapped Attributes by Profile Attribute ID .
        /// </summary>
        /// <param name="profileAttributeID">The profile attribute ID.</param>
        /// <returns></returns>
        VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID);


        /// <summary>
        /// Gets the Profile Mapped Attributes by module Id .
        /// </summary>
        /// <param name="moduleId">The module ID.</param>
        /// <returns></returns>
        VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByModuleID(Guid moduleId);

        /// <summary>
        /// Deletes the profile module mapping by module id .
        /// </summary>
        /// <param name="moduleId">The module ID.</param>
        void DeleteProfileMappingByModuleId(Guid moduleId);
        #endregion
        #region Principal and Group profile attributes
        /// <summary>
        /// Creates the profile attribute role
        /// </summary>
        /// <param name="roleProfileAttributeInformation">The profile attribute role informaion</param>
        VGRoleProfileAttributeInformation CreateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation);

        /// <summary>
        /// Updates the profile attribute role
        /// </summary>
        /// <param name="roleProfileAttributeInformation">The profile attribute role informaion</param>
        VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation);

        /// <summary>
        /// Deletes the profile attribute role
        /// </summary>
        /// <param name="roleProfileAttributeInformation">The profile attribute role informaion</param>
        void DeleteRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation);

        /// <summary>
        /// Gets all the profile attributes linked to the roles
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        /// <param name="pageSize">Number of role profile attribute to return</param>
        /// <returns>Role profile attribute informations</returns>
        VGCraftList<VGRoleProfileAttributeInformation> GetAllRoleProfileAttributes(int pageIndex, int pageSize);

        /// <summary>
        /// Creates the group profile attribute
        /// </summary>
        /// <param name="groupProfileAttributeInformation">The group profile attribute</param>
        /// <returns>The created group profile attribute</returns>
        VGGroupProfileAttributeInformation CreateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation);

        /// <summary>
        /// Gets all the profile attributes linked to the groups
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        /// <param name="pageSize">Number of group profile attribute to return</param>
        /// <returns>Group profile attribute informations</returns>
        VGCraftList<VGGroupProfileAttributeInformation> GetAllGroupProfileAttributes(int pageIndex, int pageSize);

        /// <summary>
        /// Updates the group profile attribute
        /// </summary>
        /// <param name="groupProfileAttributeInformation">The group profile attribute</param>
        /// <returns>The updated group profile attribute</returns>
        VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation);

        /// <summary>
        /// Deletes the group profile attribute
        /// </summary>
        /// <param name="groupProfileAttributeInformation">The group profile attribute</param>
        void DeleteGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation);
        #endregion

        #region Workflow

        #region Process

        /// <summary>
        /// Creates the <see cref="VGWorkFlowProcessInformation" />.
        /// </summary>
        /// <param name="processInfo">The process info.</param>
        /// <returns>The work flow process informations</returns>
        VGWorkFlowProcessInformation CreateWorkFlowProcess(VGWorkFlowProcessInformation processInfo);

        /// <summary>
        /// Updates the <see cref="VGWorkFlowProcessInformation" />.
        /// </summary>
        /// <param name="processInfo">The process information.</param>
        /// <returns>The work flow process informations</returns>
        VGWorkFlowProcessInformation UpdateWorkFlowProcess(VGWorkFlowProcessInformation processInfo);

        /// <summary>
        /// Deletes the <see cref="VGWorkFlowProcessInformation" />.
        /// </summary>
        /// <param name="processInfo">The process info.</param>
        void DeleteWorkFlowProcess(VGWorkFlowProcessInformation processInfo);

        /// <summary>
        /// Gets the <see cref="VGWorkFlowProcessInformation" />.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>The work flow process information</returns>
        VGWorkFlowProcessInformation GetWorkFlowProcess(Guid id);

        /// <summary>
        /// Gets the <see cref="VGWorkFlowProcessInformation" />.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>The work flow process information</returns>
        VGWorkFlowProcessInformation GetWorkFlowProcessByName(string name);

        /// <summary>
        /// Gets all <see cref="VGWorkFlowProcessInformation" />s.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>The work flow process informations</returns>
        VGCraftList<VGWorkFlowProcessInformation> GetAllWorkFlowProcesses(int pageIndex, int pageSize);
        #endregion

        #region Process Instance

        /// <summary>
        /// Gets all <see cref="VGWorkFlowProcessInstanceInformation" />s.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>The work flow process instances informations</returns>
        VGCraftList<VGWorkFlowProcessInstanceInformation> GetAllWorkFlowProcessInstances(int pageIndex, int pageSize);

        /// <summary>
        /// Saves the process instance.
        /// </summary>
        /// <param name="processInstance">The process instance.</param>
        /// <returns></returns>
        VGWorkFlowProcessInstanceInformation SaveProcessInstance(VGWorkFlowProcessInstanceInformation processInstance);

        /// <summary>
        /// Deletes the work flow process instance.
        /// </summary>
        /// <param name="processInstanceInfo">The information.</param>
        void DeleteWorkFlowProcessInstance(VGWorkFlowProcessInstanceInformation processInstanceInfo);
        #endregion
        #region WorkFlow Data

        /// <summary>
        /// Save the work flow data.
        /// </summary>
        /// <param name="workFlowData">the work flow data.</param>
        void SaveWorkFlowData(VGWorkFlowDataInformation workFlowData);

        /// <summary>
        /// Gets the  work flow data.
        /// </summary>
        /// <returns>The work flow data informations</returns>
        VGWorkFlowDataInformation GetWorkFlowData();

        #endregion
        #region SMTP BAG

        /// <summary>
        /// Updates the SMTP data.
        /// </summary>
        /// <param name="smtpData">The SMTP data.</param>
        void UpdateSmtpData(VGSmtpDataInformation smtpData);
        /// <summary>
        /// Gets the SMTP data.
        /// </summary>
        /// <returns>the SMTP data</returns>
        VGSmtpDataInformation GetSmtpData();

        #endregion
        #region WorkFlow Server BAG
        /// <summary>
        /// Updates the WorkFlowServer data.
        /// </summary>
        /// <param name="workFlowServerData">The WorkFlowServer data.</param>
        void UpdateWorkFlowServerData(VGWorkFlowServerDataInformation workFlowServerData);
        /// <summary>
        /// Gets the WorkFlowServer data.
        /// </summary>
        /// <returns>the WorkFlowServer data</returns>
        VGWorkFlowServerDataInformation GetWorkFlowServerData();
        #endregion
        #endregion

        #region IdentityServer
        #region Identity Server entries bag
        /// <summary>
        /// Gets the identity server entry.
        /// </summary>
        /// <returns>The VGIdentityServeryEntryList</returns>
        VGIdentityServeryEntryList GetIdentityServerEntryList();

        /// <summary>
        /// Updates the identity server entry.
        /// </summary>
        /// <param name="identityServerEntry">The identity server entry.</param>
        void UpdateIdentityServerEntry(VGIdentityServeryEntry identityServerEntry);

        /// <summary>
        /// Refreshes the identity server entries.
        /// </summary>
        void RefreshIdentityServerEntries();
        /// <summary>
        /// Updates the identity server details last updated data.
        /// </summary>
        void UpdateIdentityServerDetailsLastUpdatedData();

        /// <summary>
        /// Gets the identity server details last updated data.
        /// </summary>
        /// <returns></returns>
        DateTime GetIdentityServerDetailsLastUpdated();
        #endregion

        #region Identity Server

        /// <summary>
        /// Gets the VGIdentityServerInformation
        /// </summary>
        /// <param name="serverId">The server id.</param>
        /// <returns>VGIdentityServerInformation</returns>
        VGIdentityServerInformation GetIdentitySever(Guid serverId);

        /// <summary>
        /// Gets all VGIdentityServerInformation.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>VGIdentityServerInformation list</returns>
        VGCraftList<VGIdentityServerInformation> GetAllIdentitySever(int pageIndex, int pageSize);

        /// <summary>
        /// Creates the VGIdentityServerInformation.
        /// </summary>
        /// <param name="serverInformation">VGIdentityServerInformation.</param>
        /// <returns>Created VGIdentityServerInformation</returns>
        VGIdentityServerInformation CreateIdentityServer(VGIdentityServerInformation serverInformation);

        /// <summary>
        /// Updates the VGIdentityServerInformation.
        /// </summary>
        /// <param name="serverInformation">VGIdentityServerInformation.</param>
        /// <returns>Updated VGIdentityServerInformation</returns>
        VGIdentityServerInformation UpdateIdentityServer(VGIdentityServerInformation serverInformation);

        /// <summary>
        /// Deletes the VGIdentityServerInformation.
        /// </summary>
        /// <param name="serverInformation">VGIdentityServerInformation.</param>
        void DeleteIdentityServer(VGIdentityServerInformation serverInformation);

        #endregion

        #region Identity Applicaton client


        /// <summary>
        /// Creates the identity application client.
        /// </summary>
        /// <param name="appClientInformation">The application client information.</param>
        /// <returns>VGIdentityAppClientInformation</returns>
        VGIdentityAppClientInformation CreateIdentityAppClient(VGIdentityAppClientInformation appClientInformation);

        /// <summary>
        /// Updates the identity application client.
        /// </summary>
        /// <param name="appClientInformation">The application client information.</param>
        /// <returns>Updated VGIdentityAppClientInformation</returns>
        VGIdentityAppClientInformation UpdateIdentityAppClient(VGIdentityAppClientInformation appClientInformation);

        /// <summary>
        /// Deletes the idnentity application client.
        /// </summary>
        /// <param name="appClientInformation">The application client information.</param>
        void DeleteIdentityAppClient(VGIdentityAppClientInformation appClientInformation);

        /// <summary>
        /// Gets the identity application client.
        /// </summary>
        /// <param name="appClientId">The application client id.</param>
        /// <returns>VGIdentityAppClientInformation</returns>
        VGIdentityAppClientInformation GetIdentityAppClient(Guid appClientId);

        /// <summary>
        /// Gets all identity application clients.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>VGIdentityAppClientInformation list</returns>
        VGCraftList<VGIdentityAppClientInformation> GetAllIdentityAppClients(int pageIndex, int pageSize);

        /// <summary>
        /// Finds identity app clients.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <returns>Identity app clients fetched</returns>
        VGCraftList<VGIdentityAppClientInformation> FindIdentityAppClients(VGIdentityAppClientArgs args);

        #endregion

        #region Authentication Option

        ///<summary>
        /// Creates the authentication option
        /// </summary>
        /// <param name="authenticationOptionInformation">VGAuthenticationOptionInformation.</param>
        /// <returns>Created VGAuthenticationOptionInformation</returns>
        VGAuthenticationOptionInformation CreateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation);

        /// <summary>
        /// Updates the authentication option.
        /// </summary>
        ///  <param name="authenticationOptionInformation">VGAuthenticationOptionInformation.</param>
        /// <returns>Updated VGAuthenticationOptionInformation</returns>
        VGAuthenticationOptionInformation UpdateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation);

        /// <summary>
        /// Deletes the VGAuthenticationOptionInformation.
        /// </summary>
        /// <param name="authenticationOptionInformation">VGAuthenticationOptionInformation.</param>
        void DeleteAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation);

        /// <summary>
        /// Gets the VGAuthenticationOptionInformation
        /// </summary>
        /// <param name="id">The VGAuthenticationOptionInformation id.</param>
        /// <returns>VGAuthenticationOptionInformation</returns>
        VGAuthenticationOptionInformation GetAuthenticationOption(Guid id);
        /// <summary>
        /// Gets all Authentication Options.
        /// </summary>
        /// <param name="pageIndex">The start index</param>
        ///<param name="pageSize">The number of entries per page.</param>
        /// <returns>the authentication options list</returns>
        VGCraftList<VGAuthenticationOptionInformation> GetAllAuthenticationOptions(int pageIndex, int pageSize);
        #endregion

        #endregion

        #region Power Builder

        #region PBLStructure

        /// <summary>
        /// Save the VGPBTargetStructureInformation.
        /// <param name="targetStructureInfo">The VGPBTargetStructureInformation</param>
        /// </summary>
        void SavePBTargetStruture(VGPBTargetStructureInformation targetStructureInfo);

        /// <summary>
        /// Gets the VGPBStructureInformation
        /// </summary>
        /// <param name="id">The Peer Id.</param>
        /// <returns>The VGPBTargetStructureInformation</returns>
        VGPBTargetStructureInformation GetVGPBTargetStructureInformation(string id);

        #endregion

        #region DBToComponentMapping

        /// <summary>
        /// Save the VGPBPSDBItemsToComponentsMappingsInformation.
        /// <param name="componentMappings">The VGPBPSDBItemsToComponentsMappingsInformation</param>
        /// </summary>
        void SaveDBItemsToComponentsMapping(VGPBPSDBItemsToComponentsMappingsInformation componentMappings);

        /// <summary>
        /// Gets the VGPBPSDBItemsToComponentsMappingsInformation
        /// </summary>
        /// <param name="id">The Peer Id.</param>
        /// <returns>The VGPBPSDBItemsToComponentsMappingsInformation</returns>
        VGPBPSDBItemsToComponentsMappingsInformation GetDBItemsToComponentsMapping(string id);

        #endregion

        #endregion

        #region DistributedTransientData

        /// <summary>
        /// Gets the DistributedTransientData
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="key">The peer Id key.</param>
        /// <returns>The VGBaseDistributedTransientDataInformation</returns>
        VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, String key);

        /// <summary>
        /// Gets all the DistributedTransientData
        /// </summary>
        /// <returns>The list of VGBaseDistributedTransientDataInformation</returns>
        VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData();

        /// <summary>
        /// Sets the DistributedTransientData.
        /// </summary>
        /// <param name="distributedTransientData">The VGBaseDistributedTransientDataInformation.</param>
        void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData);

        /// <summary>
        /// Deletes the DistributedTransientData.
        /// </summary>
        /// <param name="distributedTransientData">The VGBaseDistributedTransientDataInformation.</param>
        void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData);

        /// <summary>
        /// Deletes the expired DistributedTransientData of a type.
        /// </summary>
        /// <param name="transientDataType">The VGBaseDistributedTransientDataInformation type.</param>
        void DeleteExpiredDistributedTransientDataByType(string transientDataType);
        #endregion

        #region MFA

        /// <summary>
        /// Gets the MFA policy
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>VGIMFAPolicyInformation</returns>
        VGIMFAPolicyInformation GetMFAPolicy(Guid id);

        /// <summary>
        /// Sets the MFA policy.
        /// </summary>
        /// <param name="mfaPolicy">VGIMFAPolicyInformation.</param>
        void SetMFAPolicy(VGIMFAPolicyInformation mfaPolicy);

        /// <summary>
        /// Sets the authentication request.
        /// </summary>
        /// <param name="requestInformation">The request information.</param>
        void SetAuthenticationRequest(VGAuthenticationRequestsInformation requestInformation);

        /// <summary>
        /// Gets the authentication request.
        /// </summary>
        /// <param name="requestId">The request identifier.</param>
        /// <returns>VGAuthenticationRequestsInformation</returns>
        VGAuthenticationRequestsInformation GetAuthenticationRequest(Guid requestId);


        /// <summary>
        /// Deletes the authentication request.
        /// </summary>
        /// <param name="requestInformation">The request information.</param>
        void DeleteAuthenticationRequest(VGAuthenticationRequestsInformation requestInformation);

        /// <summary>
        /// Clears the authentication requests.
        /// </summary>
        /// <param name="requestCreationDate">The request creation date.</param>
        void ClearAuthenticationRequests(DateTime requestCreationDate);

        #endregion

    }
}
