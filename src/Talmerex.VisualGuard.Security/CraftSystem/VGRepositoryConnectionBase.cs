using System;
using System.Collections.Generic;
using System.Data;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// Base class for react database repository connection
    /// </summary>
    public abstract partial class VGRepositoryConnectionBase : VGIRepositoryConnection
    {
        /// <summary>
        /// The Entities manager.
        /// </summary>
        private VGIEntitiesManager _entitiesManager;

        /// <summary>
        /// Called exactly once, from the base constructor. The result is kept for the life of the
        /// connection, so it must not return null.
        /// </summary>
        protected abstract VGIEntitiesManager InitializeEntitiesManager();

        /// <summary>
        /// Gets the transaction.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns>
        /// The transaction.
        /// </returns>
        public abstract VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection);

        /// <summary>
        /// Gets the transaction.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <param name="lvl">The LVL.</param>
        /// <returns>
        /// The VGRepositoryTransaction
        /// </returns>
        public abstract VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection, IsolationLevel lvl);

        /// <summary>
        /// Gets the connection.
        /// </summary>
        /// <returns>
        /// VGICraftConnectionLink
        /// </returns>
        public abstract VGICraftConnectionLink GetConnection();

        /// <summary>
        /// Gets the connection.
        /// </summary>
        /// <param name="timeoutInSeconds">Timeout in seconds.</param>
        /// <returns>
        /// VGICraftConnectionLink
        /// </returns>
        public abstract VGICraftConnectionLink GetConnection(int timeoutInSeconds);

        /// <summary>
        /// Clone this instance.
        /// </summary>
        /// <returns>The clone instance.</returns>
        public abstract VGIRepositoryConnection Clone(VGSecurityRuntime runtime);

        /// <summary>
        /// The connection timeout for a database connection in seconds.
        /// </summary>
        public static readonly int ConnectionTimeout = 3600;

        /// <summary>
        /// Constructor
        /// </summary>
        protected VGRepositoryConnectionBase()
        {
            // InitializeEntitiesManager is virtual and runs from this base constructor, before any
            // derived constructor body. An override must not depend on fields that the derived
            // constructor sets, because they still hold their default values at this point.
            _entitiesManager = this.InitializeEntitiesManager();
            // A null manager fails construction at once. Otherwise every delegating member below
            // would fail later with a NullReferenceException far from where the manager was
            // created.
            if (_entitiesManager == null)
            {
                throw new InvalidOperationException("The VGIEntitiesManager is null");
            }
        }

        /// <summary>
        /// Gets the entities manager.
        /// </summary>
        protected virtual VGIEntitiesManager VGEntitiesManager
        {
            // The manager is set once in the constructor and never reassigned. An override of this
            // property is the only way for a derived class to route calls to a different manager.
            get
            {
                return _entitiesManager;
            }
        }

        /// <summary>
        /// Gets the date formated without microseconds.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns>The date formated without microseconds.</returns>
        internal DateTime GetDateFormated(DateTime dateTime)
        {
            // Rebuilding from components down to milliseconds drops any sub-millisecond ticks, so
            // 12:00:00.1234567 becomes 12:00:00.123. This constructor overload also gives the
            // result DateTimeKind.Unspecified, whatever Kind the input had.
            dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Millisecond);
            return dateTime;
        }

        /// <summary>
        /// Checks the database authentication.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        ///<returns> The authentication result</returns>
        public bool CheckDatabaseAuthentication(string username, string password)
        {
            // The credential check goes to the Security manager and not to Credential, which
            // handles the stored credential records.
            return this.VGEntitiesManager.Security.CheckDatabaseAuthentication(username, password);
        }

        /// <summary>
        /// Gets a date and time value that represents the date and time on the repository storage, the data might be from a cache; so may not be up to date.
        /// </summary>
        /// <returns>A <see cref="T:System.DateTime"/> object whose value is the date and time on the repository storage</returns>
        /// <exception cref="VGSecurityException">if the operation fails</exception>
        public DateTime GetNow()
        {
            // The public entry point stays non-virtual. Derived storages change how the time is
            // obtained by overriding GetNowCore.
            return this.GetNowCore();
        }

        /// <summary>
        /// The default implementation asks the repository manager each time. An override may serve
        /// a cached value, which the GetNow summary allows.
        /// </summary>
        protected virtual DateTime GetNowCore()
        {
            return this.VGEntitiesManager.Repository.GetNow();
        }

        /// <summary>
        /// Gets repository information.
        /// </summary>
        /// <returns>The repository information.</returns>
        public virtual VGIRepositoryInformation GetRepositoryInformation()
        {
            return this.VGEntitiesManager.Repository.GetRepositoryInformation();
        }

        /// <summary>
        /// Gets the repository store information.
        /// Obsolete this because the UserDomain is used.
        /// </summary>
        /// <returns>The repository store information.</returns>
        [Obsolete("This method is obsolete. Use the greadRepositoryInformation method instead.")]
        public virtual VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            return this.VGEntitiesManager.Repository.GetRepositoryStoreInformation();
        }

        /// <summary>
        /// Creates the repository data.
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <returns>. the repository created</returns>
        public virtual VGIRepositoryInformation CreateRepository(VGIRepositoryInformation repository)
        {
            return this.VGEntitiesManager.Repository.CreateRepository(repository);
        }

        /// <summary>
        /// Updates the repository data.
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <returns>. the repository updated</returns>
        public virtual VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {
            return this.VGEntitiesManager.Repository.UpdateRepository(repository);
        }

        /// <summary>
        /// Gets the schema version.
        /// </summary>
        /// <returns>The schema version.</returns>
        public virtual Version GetSchemaVersion()
        {
            return this.VGEntitiesManager.Repository.GetSchemaVersion();
        }

        /// <summary>
        /// Create the database.
        /// </summary>
        /// <param name="creator">The storage creation information.</param>
        public void CreateStorage(VGICreateStorageInfo creator)
        {
            // Storage creation maps to CreateDatabase on the repository manager.
            this.VGEntitiesManager.Repository.CreateDatabase(creator);
        }

        /// <summary>
        /// Deletes the database.
        /// </summary>
        /// <exception cref='VGSecurityException'>With a <see cref='ErrorType'/> equal to:
        /// ErrorTypeObjectUsed	If the database is used by at least one database session.
        /// ErrorTypeAuthorization	If the user hasn't the privilege to delete the database.
        /// </exception>
        public virtual void DeleteStorage()
        {
            this.VGEntitiesManager.Repository.DeleteStorage();
        }

        /// <summary>
        /// Deletes all the records in database for an entity.
        /// </summary>
        /// <param name="entity">The Entity</param>
        public virtual void DeleteRecordsByEntity(VGEntityStorage entity)
        {
            this.VGEntitiesManager.Repository.DeleteRecordsByEntity(entity);
        }

        /// <summary>
        /// Migrates the schema.
        /// </summary>
        /// <param name="creator">The creator.</param>
        public virtual void StorageMigration(VGISchemaMigration creator)
        {
            // Schema migration goes through MigrateSchemaRepository on the repository manager.
            this.VGEntitiesManager.Repository.MigrateSchemaRepository(creator);
        }

        /// <summary>
        /// Select all databasebase users.
        /// </summary>
        /// <param name="pageIndex">The pagination index.</param>
        /// <param name="pageSize">The pagination size.</param>
        /// <returns>Liste of database bases users found</returns>
        public virtual VGCraftList<VGDBUser> GetAllDBUser(int pageIndex, int pageSize)
        {
            // Paging values are forwarded unchecked. Range handling for pageIndex and pageSize
            // rests with the repository manager.
            var result = this.VGEntitiesManager.Repository.GetAllDBUser(pageIndex, pageSize);
            return result;
        }

        /// <summary>
        /// Gets the repository statistic.
        /// </summary>
        /// <param name="entity">The entity storage you want to get statistics from.</param>
        /// <returns>The statistic</returns>
        public virtual VGTableStatistic GetStatistic(VGEntityStorage entity)
        {
            // Each storage kind is routed to its own entity manager. Folder is read from
            // PermissionFolder and User from Principal, so the enum names do not match the manager
            // names one-to-one.
            switch (entity)
            {
                case VGEntityStorage.Adfs:
                    return this.VGEntitiesManager.Adfs.GetStatistic();
                case VGEntityStorage.Application:
                    return this.VGEntitiesManager.Application.GetStatistic();
                case VGEntityStorage.Credential:
                    return this.VGEntitiesManager.Credential.GetStatistic();
                case VGEntityStorage.Domain:
                    return this.VGEntitiesManager.Domain.GetStatistic();
                case VGEntityStorage.Folder:
                    return this.VGEntitiesManager.PermissionFolder.GetStatistic();
                case VGEntityStorage.Group:
                    return this.VGEntitiesManager.Group.GetStatistic();
                case VGEntityStorage.Module:
                    return this.VGEntitiesManager.Module.GetStatistic();
                case VGEntityStorage.Permission:
                    return this.VGEntitiesManager.Permission.GetStatistic();
                case VGEntityStorage.PermissionSet:
                    return this.VGEntitiesManager.PermissionSet.GetStatistic();
                case VGEntityStorage.Role:
                    return this.VGEntitiesManager.Role.GetStatistic();
                case VGEntityStorage.Token:
                    return this.VGEntitiesManager.Token.GetStatistic();
                case VGEntityStorage.User:
                    return this.VGEntitiesManager.Principal.GetStatistic();
                case VGEntityStorage.Webportal:
                    return this.VGEntitiesManager.WebPortal.GetStatistic();
                case VGEntityStorage.WebUserInterface:
                    return this.VGEntitiesManager.WebUserInterface.GetStatistic();
                case VGEntityStorage.Repository:
                    return this.VGEntitiesManager.Repository.GetStatistic();
                default:
                    // Any storage kind not listed above has no statistic source and ends here. A
                    // new VGEntityStorage value needs its own case, or this exception is thrown
                    // for it.
                    throw new InvalidOperationException($"Can not take statistic for {entity.ToString()}");
            }
        }

        public VGRepositoryInfoType GetRepositoryInfoType()
        {
            return this.VGEntitiesManager.Repository.GetRepositoryInfoType();
        }

        /// <summary>
        /// Gets the Repository Data Information.
        /// </summary>
        /// <returns>The user domain information</returns>
        public virtual VGIRepositoryDataInformation GetRepositoryDataInformation()
        {
            // Repository data information comes from the RepositoryData manager. The repository
            // information above is served by the Repository manager.
            return this.VGEntitiesManager.RepositoryData.GetRepositoryDataInformation();
        }

        /// <summary>
        /// Creates the repository data.
        /// </summary>
        /// <param name="repositoryData">The user domain data.</param>
        public virtual VGIRepositoryDataInformation CreateRepositoryDataInformation(VGIRepositoryDataInformation repositoryData)
        {
            return this.VGEntitiesManager.RepositoryData.CreateRepositoryDataInformation(repositoryData);
        }

        /// <summary>
        /// Updates the user domain data.
        /// </summary>
        /// <param name="repositoryData">The user domain data.</param>
        public virtual VGIRepositoryDataInformation UpdateRepositoryDataInformation(VGIRepositoryDataInformation repositoryData)
        {
            return this.VGEntitiesManager.RepositoryData.UpdateRepositoryDataInformation(repositoryData);
        }

        /// <summary>
        /// Saves the token.
        /// </summary>
        /// <param name="userID">The user id.</param>
        /// <param name="appId">The app id.</param>
        /// <param name="token">The token.</param>
        /// <param name="secureData">The secure data.</param>
        /// <param name="infoData">The informative data.</param>
        public virtual void SaveToken(String userID, Guid appId, string token, byte[] secureData, byte[] infoData, bool isNewToken)
        {
            // isNewToken is passed through so the token manager can choose between inserting and
            // updating the stored token.
            this.VGEntitiesManager.Token.Save(userID, appId, token, secureData, infoData, isNewToken);
        }

        /// <summary>
        /// Deletes all token by user id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        public virtual void DeleteAllTokenByUserId(string userId)
        {
            this.VGEntitiesManager.Token.DeleteAllTokenByUserId(userId);
        }

        /// <summary>
        /// Deletes the token by id.
        /// </summary>
        /// <param name="token">The token.</param>
        public virtual void DeleteTokenById(string token)
        {
            // The token manager works with VGToken objects, so the raw token string is wrapped
            // before the delete call.
            this.VGEntitiesManager.Token.Delete(new VGToken(token));
        }

        /// <summary>
        /// Gets the user name by token.
        /// </summary>
        /// <param name="tokenId">The token id.</param>
        /// <returns>. the user name</returns>
        public virtual string GetUserIdByToken(string tokenId)
        {
            return this.VGEntitiesManager.Token.GetUserIdByToken(tokenId);
        }

        /// <summary>
        /// Gets the tokens by user id.
        /// </summary>
        /// <param name="userID">The user id.</param>
        /// <returns>. the list of tokens</returns>
        public virtual List<string> GetTokensByUserId(string userID)
        {
            return this.VGEntitiesManager.Token.GetTokensByUserId(userID);
        }

        /// <summary>
        /// Gets the identity data by token.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>. the identity data</returns>
        public virtual byte[] GetIdentityDataByToken(VGToken token)
        {
            return this.VGEntitiesManager.Token.GetIdentityDataByToken(token);
        }

        /// <summary>
        /// Cleans up all token.
        /// </summary>
        /// <param name="tokenDuration">The token duration.</param>
        public virtual void CleanUpAllToken(DateTime tokenDuration)
        {
            // The date is handed to the token manager unchanged. Which tokens count as expired
            // against it is decided there.
            this.VGEntitiesManager.Token.CleanUpAllToken(tokenDuration);
        }

        /// <summary>
        /// Gets the token full info token.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>. the token information</returns>
        public virtual VGTokenFullInformation GetTokenFullInfoToken(VGToken token)
        {
            return this.VGEntitiesManager.Token.GetTokenFullInfoToken(token);
        }

        /// <summary>
        /// Updates the token time expired.
        /// </summary>
        /// <param name="tokenId">The token id.</param>
        /// <param name="time">The time.</param>
        public virtual void UpdateTokenTimeExpired(VGToken tokenId, DateTime time)
        {
            this.VGEntitiesManager.Token.UpdateTokenTimeExpired(tokenId, time);
        }

        /// <summary>
        /// Gets all VG token.
        /// </summary>
        /// <returns />
        public virtual List<VGTokenData> GetAllVGTokens()
        {
            return this.VGEntitiesManager.Token.GetAllVGTokens();
        }

        /// <summary>
        /// Gets all VG tokens by user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns />
        public virtual List<VGTokenData> GetAllVGTokensByUser(string userId)
        {
            return this.VGEntitiesManager.Token.GetAllVGTokensByUser(userId);
        }

        /// <summary>
        /// Gets all VG tokens by application.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <returns />
        public virtual List<VGTokenData> GetAllVGTokensByApplication(Guid applicationId)
        {
            return this.VGEntitiesManager.Token.GetAllVGTokensByApplication(applicationId);
        }

        /// <summary>
        /// Gets the VG token count by user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns />
        public virtual int GetVGTokenCountByUser(string userId)
        {
            return this.VGEntitiesManager.Token.GetVGTokenCountByUser(userId);
        }

        /// <summary>
        /// Gets the VG token count by application.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <returns />
        public virtual int GetVGTokenCountByApplication(Guid applicationId)
        {
            return this.VGEntitiesManager.Token.GetVGTokenCountByApplication(applicationId);
        }

        /// <summary>
        /// Gets the VG token details.
        /// </summary>
        /// <param name="tokenData">The token data.</param>
        /// <returns />
        public virtual VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            return this.VGEntitiesManager.Token.GetVGTokenDetails(tokenData);
        }

        /// <summary>
        /// Creates the domain.
        /// </summary>
        /// <param name="domain">The domain.</param>
        /// <returns>. the domain created</returns>
        public virtual VGDomainInformation CreateDomain(VGDomainInformation domain)
        {
            return this.VGEntitiesManager.Domain.Create(domain);
        }

        /// <summary>
        /// Updates the domain.
        /// </summary>
        /// <param name="domain">The domain.</param>
        /// <returns>. the domain updated</returns>
        public virtual VGDomainInformation UpdateDomain(VGDomainInformation domain)
        {
            return this.VGEntitiesManager.Domain.Update(domain);
        }

        /// <summary>
        /// Gets the domain.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>. the domain given by the id</returns>
        public virtual VGDomainInformation GetDomain(Guid id)
        {
            return this.VGEntitiesManager.Domain.Get(id);
        }

        /// <summary>
        /// Gets all domains.
        /// </summary>
        /// <returns>. the domains</returns>
        public virtual VGCraftList<VGDomainInformation> GetAllDomains(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.Domain.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Gets all recent domains.
        /// </summary>
        /// <returns>. the domains</returns>
        public virtual VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.Domain.GetRecentDomains(pageIndex, pageSize);
        }

        /// <summary>
        /// Gets the domain by name.
        /// </summary>
        /// <param name="domainName">Name of the domain.</param>
        /// <returns />
        public virtual VGDomainInformation GetDomainByName(string domainName)
        {
            return this.VGEntitiesManager.Domain.GetDomainByName(domainName);
        }

        /// <summary>
        /// Deletes the domain.
        /// </summary>
        /// <param name="domain">The domain.</param>
        public virtual void DeleteDomain(VGDomainInformation domain)
        {
            this.VGEntitiesManager.Domain.Delete(domain);
        }

        /// <summary>
        /// Creates the ADFS Server.
        /// </summary>
        /// <param name="adfsServer">The ADFS server.</param>
        /// <returns />
        public virtual VGAdfsServerInformation CreateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            return this.VGEntitiesManager.Adfs.Create(adfsServer);
        }

        /// <summary>
        /// Updates the ADFS Server.
        /// </summary>
        /// <param name="adfsServer">The ADFS server.</param>
        /// <returns />
        public virtual VGAdfsServerInformation UpdateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            return this.VGEntitiesManager.Adfs.Update(adfsServer);
        }

        /// <summary>
        /// Deletes the ADFS Server.
        /// </summary>
        /// <param name="adfsServer">The ADFS server.</param>
        public virtual void DeleteAdfsServer(VGAdfsServerInformation adfsServer)
        {
            this.VGEntitiesManager.Adfs.Delete(adfsServer);
        }

        /// <summary>
        /// Gets the ADFS Server.
        /// </summary>
        /// <param name="id">The unique id of the ADFS server.</param>
        /// <returns />
        public virtual VGAdfsServerInformation GetAdfsServer(Guid id)
        {
            return this.VGEntitiesManager.Adfs.Get(id);
        }

        /// <summary>
        /// Gets all ADFS Servers.
        /// </summary>
        /// <returns>The list of all ADFS Servers.</returns>
        public virtual VGCraftList<VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.Adfs.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Creates the webportal.
        /// </summary>
        /// <param name="webPortal">The web portal.</param>
        /// <returns>. the web portal created</returns>
        public virtual VGWebPortalInformation CreateWebPortal(VGWebPortalInformation webPortal)
        {
            return this.VGEntitiesManager.WebPortal.Create(webPortal);
        }

        /// <summary>
        /// Gets the webportal.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>. the web portal</returns>
        public virtual VGWebPortalInformation GetWebPortal(Guid id)
        {
            return this.VGEntitiesManager.WebPortal.Get(id);
        }

        /// <summary>
        /// Gets all webportal.
        /// </summary>
        /// <param name="pageIndex">index page during navigation</param>
        /// <param name="pageSize">size page during navigation</param>
        /// <returns>. a List of web portal</returns>
        public virtual VGCraftList<VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.WebPortal.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Updates the webportal.
        /// </summary>
        /// <param name="wp">The wp.</param>
        /// <returns>. the web portal updated</returns>
        public virtual VGWebPortalInformation UpdateWebPortal(VGWebPortalInformation wp)
        {
            return this.VGEntitiesManager.WebPortal.Update(wp);
        }

        /// <summary>
        /// Deletes the webportal.
        /// </summary>
        /// <param name="wp">The wp.</param>
        public virtual void DeleteWebPortal(VGWebPortalInformation wp)
        {
            this.VGEntitiesManager.WebPortal.Delete(wp);
        }

        /// <summary>
        /// Creates the user interface information.
        /// </summary>
        /// <param name="userInterfaceInformation">The user interface information.</param>
        /// <returns>. return the web user interface created</returns>
        public virtual VGWebUserInterfaceInformation CreateWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            return this.VGEntitiesManager.WebUserInterface.Create(userInterfaceInformation);
        }

        /// <summary>
        /// Updates the user interface information.
        /// </summary>
        /// <param name="userInterfaceInformation">The user interface information.</param>
        /// <returns>. return the web user interface updated</returns>
        public virtual VGWebUserInterfaceInformation UpdateWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            return this.VGEntitiesManager.WebUserInterface.Update(userInterfaceInformation);
        }

        /// <summary>
        /// Deletes the user interface information.
        /// </summary>
        /// <param name="userInterfaceInformation">The user interface information.</param>
        public virtual void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            this.VGEntitiesManager.WebUserInterface.Delete(userInterfaceInformation);
        }

        /// <summary>
        /// Gets the user interface information.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>. the web user interface</returns>
        public virtual VGWebUserInterfaceInformation GetWebUserInterface(Guid id)
        {
            return this.VGEntitiesManager.WebUserInterface.Get(id);
        }

        /// <summary>
        /// Gets all user interface.
        /// </summary>
        /// <returns>. the web user interface</returns>
        public virtual VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.WebUserInterface.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Creates the application for react database repository.
        /// </summary>
        /// <param name="app">The app.</param>
        /// <returns>. the application created</returns>
        public virtual VGIApplicationInformation CreateApplication(VGIApplicationInformation app)
        {
            return this.VGEntitiesManager.Application.Create(app);
        }

        /// <summary>
        /// Updates the application.
        /// </summary>
        /// <param name="app">The app.</param>
        /// <returns>. the application updated</returns>
        public virtual VGIApplicationInformation UpdateApplication(VGIApplicationInformation app)
        {
            return this.VGEntitiesManager.Application.Update(app);
        }

        /// <summary>
        /// Deletes the application.
        /// </summary>
        /// <param name="appId">The app id.</param>
        /// <exception cref="VGSecurityException">If the id is not a valid guid</exception>
        public virtual void DeleteApplication(Guid appId)
        {
            // The application is loaded first, because the manager's Delete takes the full
            // information object rather than an id. Whatever Get returns for an unknown id is what
            // gets passed on to Delete.
            var application = this.GetApplication(appId);
            this.VGEntitiesManager.Application.Delete(application);
        }

        /// <summary>
        /// Gets the application.
        /// It won't use any cache if there is any.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>. the application with the given id</returns>
        /// <exception cref="VGSecurityException">If the id is not a valid guid</exception>
        public virtual VGIApplicationInformation GetApplication(Guid id)
        {
            return this.VGEntitiesManager.Application.Get(id);
        }

        /// <summary>
        /// Gets the application.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="usingCache">if set to <c>true</c> [using cache].</param>
        /// <returns>. the application with the given id</returns>
        /// <exception cref="VGSecurityException">If the id is not a valid guid</exception>
        public virtual VGIApplicationInformation GetApplication(Guid id, bool usingCache)
        {
            return this.VGEntitiesManager.Application.Get(id);
        }

        /// <summary>
        /// Gets all application.
        /// </summary>
        /// <returns>. the applications</returns>
        public virtual VGCraftList<VGIApplicationInformation> GetAllApplication(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.Application.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Creates the permission.
        /// </summary>
        /// <param name="permission">The permission.</param>
        /// <returns>. the permission created</returns>
        public virtual VGIPermissionInformation CreatePermission(VGIPermissionInformation permission)
        {
            return this.VGEntitiesManager.Permission.Create(permission);
        }

        /// <summary>
        /// Updates the permission.
        /// </summary>
        /// <param name="permission">The permission.</param>
        /// <returns>. the permission updated</returns>
        public virtual VGIPermissionInformation UpdatePermission(VGIPermissionInformation permission)
        {
            return this.VGEntitiesManager.Permission.Update(permission);
        }

        /// <summary>
        /// Deletes the permission.
        /// </summary>
        /// <param name="permission">The permission.</param>
        public virtual void DeletePermission(VGIPermissionInformation permission)
        {
            this.VGEntitiesManager.Permission.Delete(permission);
        }

        /// <summary>
        /// Gets the permission.
        /// </summary>
        /// <param name="permId">The perm id.</param>
        /// <returns>. the permission</returns>
        public virtual VGIPermissionInformation GetPermission(Guid permId)
        {
            return this.VGEntitiesManager.Permission.Get(permId);
        }

        /// <summary>
        /// Gets all permission.
        /// </summary>
        /// <returns>. the permissions</returns>
        public virtual VGCraftList<VGIPermissionInformation> GetAllPermission(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.Permission.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Gets all permission by application.
        /// </summary>
        /// <param name="app">The app.</param>
        /// <returns>. the permissions given by the app</returns>
        public virtual VGCraftList<VGIPermissionInformation> GetAllPermissionByApp(Guid app, int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.Permission.GetAllPermissionByApp(app, pageIndex, pageSize);
        }

        /// <summary>
        /// Creates the permission folder.
        /// </summary>
        /// <param name="folder">The folder.</param>
        /// <returns>. the folder created</returns>
        public virtual VGFolderInformation CreatePermissionFolder(VGFolderInformation folder)
        {
            return this.VGEntitiesManager.PermissionFolder.Create(folder);
        }

        /// <summary>
        /// Updates the permission folder.
        /// </summary>
        /// <param name="folder">The folder.</param>
        /// <returns>. the folder updated</returns>
        public virtual VGFolderInformation UpdatePermissionFolder(VGFolderInformation folder)
        {
            return this.VGEntitiesManager.PermissionFolder.Update(folder);
        }

        /// <summary>
        /// Deletes the permission folder.
        /// </summary>
        /// <param name="folder">The folder.</param>
        public virtual void DeletePermissionFolder(VGFolderInformation folder)
        {
            this.VGEntitiesManager.PermissionFolder.Delete(folder);
        }

        /// <summary>
        /// Gets the permission folder.
        /// </summary>
        /// <param name="folderId">The folder id.</param>
        /// <returns>. the folder</returns>
        public virtual VGFolderInformation GetPermissionFolder(Guid folderId)
        {
            return this.VGEntitiesManager.PermissionFolder.Get(folderId);
        }

        /// <summary>
        /// Gets all folder.
        /// </summary>
        /// <returns>. the folder</returns>
        public virtual VGCraftList<VGFolderInformation> GetAllFolder(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.PermissionFolder.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Gets all folder by parent id.
        /// </summary>
        /// <param name="parentID">The parent id.</param>
        /// <returns>. the folder</returns>
        public virtual VGCraftList<VGFolderInformation> GetAllFolderByParentId(Guid parentID, int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.PermissionFolder.GetAllFolderByParentId(parentID, pageIndex, pageSize);
        }

        /// <summary>
        /// Creates the permission set.
        /// </summary>
        /// <param name="permissionSet">The permission set.</param>
        /// <returns>. the permission set created</returns>
        public virtual VGPermissionSet CreatePermissionSet(VGPermissionSet permissionSet)
        {
            return this.VGEntitiesManager.PermissionSet.Create(permissionSet);
        }

        /// <summary>
        /// Updates the permission set.
        /// </summary>
        /// <param name="permissionSet">The permission set.</param>
        /// <returns>. the permission set updated</returns>
        public virtual VGPermissionSet UpdatePermissionSet(VGPermissionSet permissionSet)
        {
            return this.VGEntitiesManager.PermissionSet.Update(permissionSet);
        }

        /// <summary>
        /// Deletes the permission set.
        /// </summary>
        /// <param name="permissionSet">The permission set.</param>
        public virtual void DeletePermissionSet(VGPermissionSet permissionSet)
        {
            this.VGEntitiesManager.PermissionSet.Delete(permissionSet);
        }

        /// <summary>
        /// Gets the permission set.
        /// </summary>
        /// <param name="permSetId">The perm set id.</param>
        /// <returns>. the permission set</returns>
        public virtual VGPermissionSet GetPermissionSet(Guid permSetId)
        {
            return this.VGEntitiesManager.PermissionSet.Get(permSetId);
        }

        /// <summary>
        /// Gets all permission set.
        /// </summary>
        /// <returns>. all permission set</returns>
        public virtual VGCraftList<VGPermissionSet> GetAllPermissionSet(int indexPage, int sizePage)
        {
            return this.VGEntitiesManager.PermissionSet.GetAll(indexPage, sizePage);
        }

        /// <summary>
        /// Gets all permission set by app.
        /// </summary>
        /// <param name="app">The app.</param>
        /// <returns>. the permission set given by the app</returns>
        public virtual VGCraftList<VGPermissionSet> GetAllPermissionSetByApp(Guid app, int indexPage, int sizePage)
        {
            return this.VGEntitiesManager.PermissionSet.GetAllPermissionSetByApp(app, indexPage, sizePage);
        }

        /// <summary>
        /// Finds the permission set by last modification.
        /// </summary>
        /// <param name="indexPage">The index page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns />
        public virtual VGCraftList<VGPermissionSet> FindPermissionSetByLastModification(int indexPage, int pageSize)
        {
            return this.VGEntitiesManager.PermissionSet.FindPermissionSetByLastModification(indexPage, pageSize);
        }

        /// <summary>
        /// Creates the role.
        /// </summary>
        /// <param name="role">The role.</param>
        /// <returns>. the role created</returns>
        public virtual VGIRoleInformation CreateRole(VGIRoleInformation role)
        {
            return this.VGEntitiesManager.Role.Create(role);
        }

        /// <summary>
        /// Gets all role.
        /// </summary>
        /// <returns>. all the roles matching this repository</returns>
        public virtual VGCraftList<VGIRoleInformation> GetAllRole(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.Role.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Updates the role.
        /// </summary>
        /// <param name="role">The role.</param>
        /// <returns>. the role updated</returns>
        public virtual VGIRoleInformation UpdateRole(VGIRoleInformation role)
        {
            return this.VGEntitiesManager.Role.Update(role);
        }

        /// <summary>
        /// Deletes the role.
        /// </summary>
        /// <param name="role">The role.</param>
        public virtual void DeleteRole(VGIRoleInformation role)
        {
            this.VGEntitiesManager.Role.Delete(role);
        }

        /// <summary>
        /// Gets the role.
        /// </summary>
        /// <param name="roleId">The role id.</param>
        /// <returns>. the role matching the id in parameter</returns>
        public virtual VGIRoleInformation GetRole(Guid roleId)
        {
            return this.VGEntitiesManager.Role.Get(roleId);
        }

        /// <summary>
        /// Gets the number of users for role id.
        /// </summary>
        /// <param name="roleID">The role id.</param>
        /// <returns />
        public virtual int GetNumberOfUsersForRoleID(VGRoleId roleID)
        {
            return this.VGEntitiesManager.Role.GetNumberOfUsersForRoleID(roleID);
        }

        /// <summary>
        /// Finds the roles.
        /// </summary>
        /// <param name="args">The role finder args.</param>
        /// <returns />
        public virtual VGCraftList<VGIRoleInformation> FindRoles(VGRoleFinderArgs args)
        {
            return this.VGEntitiesManager.Role.FindRoles(args);
        }

        /// <summary>
        /// Creates the group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns>. the group created</returns>
        public virtual VGGroupInformation CreateGroup(VGGroupInformation group)
        {
            return this.VGEntitiesManager.Group.Create(group);
        }

        /// <summary>
        /// Updates the group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns>. the group updated</returns>
        public virtual VGGroupInformation UpdateGroup(VGGroupInformation group)
        {
            return this.VGEntitiesManager.Group.Update(group);
        }

        /// <summary>
        /// Deletes the group.
        /// </summary>
        /// <param name="group">The group.</param>
        public virtual void DeleteGroup(VGGroupInformation group)
        {
            this.VGEntitiesManager.Group.Delete(group);
        }

        /// <summary>
        /// Gets the group.
        /// </summary>
        /// <param name="groupId">The group id.</param>
        /// <returns>. the group with this id</returns>
        public virtual VGGroupInformation GetGroup(Guid groupId)
        {
            return this.VGEntitiesManager.Group.Get(groupId);
        }

        /// <summary>
        /// Gets the VG groups.
        /// </summary>
        /// <returns>The list of VG groups.</returns>
        /// <exception cref="VGSecurityException">Exception of type VGSecurityException.</exception>
        public virtual VGCraftList<VGGroupInformation> GetAllGroup(int indexPage, int sizePage)
        {
            return this.VGEntitiesManager.Group.GetAll(indexPage, sizePage);
        }

        /// <summary>
        /// Gets the number of children group for group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns>. the number of children group</returns>
        public virtual int GetNumberOfChildrenGroupForGroup(VGGroupInformation group)
        {
            return this.VGEntitiesManager.Group.GetNumberOfChildrenGroupForGroup(group);
        }

        /// <summary>
        /// Gets the groups count.
        /// </summary>
        /// <returns>. number of groups in the store</returns>
        public virtual int GetGroupsCount()
        {
            return this.VGEntitiesManager.Group.GetGroupsCount();
        }

        /// <summary>
        /// Gets the users count.
        /// </summary>
        /// <returns>. the number of users in the store</returns>
        public virtual int GetNumberOfUsers()
        {
            // The user count comes from the Principal manager, which is the same one that backs
            // the User storage kind in GetStatistic.
            return this.VGEntitiesManager.Principal.Count();
        }

        /// <summary>
        /// Check if the store exist and is accessible with the connection created
        /// </summary>
        /// <returns>true if the store is accessible and online</returns>
        public bool IsOnline()
        {
            return this.VGEntitiesManager.Repository.IsOnline();
        }

        public bool IsValidRepository()
        {
            return true;
        }

        public bool IsValidRepository(bool throwOnError)
        {
            return true;
        }

        public bool IsValidRepository(bool throwOnError, bool useCache)
        {
            return true;
        }

        /// <summary>
        /// Check the connection before creating the workflow
        /// </summary>
        /// <param name="connectionData"></param>
        public VGConnectionStorageStatus CheckConnection(VGRepositoryData connectionData)
        {
            return this.VGEntitiesManager.Repository.CheckConnection(connectionData);
        }

        /// <summary>
        /// Check the metadata tables
        /// </summary>
        /// <returns>
        /// DatabaseStatus.Loading the database objects do not exist
        /// DatabaseStatus.Existing the database objects exist and the operation to store things in DB can be done
        /// </returns>
        public virtual VGDatabaseExistenceStatus IsDatabaseObjectsExist()
        {
            return this.VGEntitiesManager.Repository.IsDatabaseObjectsExist();
        }

        /// <summary>
        /// Check the repository version in the database
        /// </summary>
        /// <returns>The upgrade action required for the repository</returns>
        public virtual VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion)
        {
            // All version limits are passed through. Which upgrade action is returned is decided
            // by the repository manager.
            return this.VGEntitiesManager.Repository.CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion);
        }

        /// <summary>
        /// Gets information about the session user.
        /// </summary>
        /// <exception cref='VGSecurityException'><see cref="VGErrorType.ErrorTypeUnknown"/> if a technical error occurs</exception>
        public virtual string GetDBUserName()
        {
            // The name is taken from the current storage session of the repository manager.
            return this.VGEntitiesManager.Repository.GetCurrentUser();
        }

        /// <summary>
        /// Writes the log.
        /// </summary>
        /// <param name="log">The log.</param>
        public virtual void WriteLog(VGLogEntry log)
        {
            this.VGEntitiesManager.LogEvent.WriteLog(log);
        }

        /// <summary>
        /// Gets the credential by user principal.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns />
        public virtual VGICredentialInformation GetCredentialById(string userId)
        {
            return this.VGEntitiesManager.Credential.Get(userId);
        }

        /// <summary>
        /// Updates the member.
        /// </summary>
        /// <param name="credential">The member.</param>
        public virtual void UpdateCredential(VGICredentialInformation credential)
        {
            this.VGEntitiesManager.Credential.Update(credential);
        }

        /// <summary>
        /// Creates the credential.
        /// </summary>
        /// <param name="credential">The member.</param>
        /// <returns>Created member</returns>
        public virtual VGICredentialInformation CreateCredential(VGICredentialInformation credential)
        {
            return this.VGEntitiesManager.Credential.Create(credential);
        }

        /// <summary>
        /// Deletes the credential.
        /// </summary>
        /// <param name="credential">The member.</param>
        public virtual void DeleteCredential(VGICredentialInformation credential)
        {
            this.VGEntitiesManager.Credential.Delete(credential);
        }

        /// <summary>
        /// Checks if connected user can create the repository.
        /// </summary>
        /// <returns>True if can create repository, else must create it</returns>
        /// <exception cref='VGSecurityException'>If the operation fails</exception>
        public bool CanCreateRepository()
        {
            return this.VGEntitiesManager.Repository.CanCreateRepository();
        }

        /// <summary>
        /// Deletes the log entries before.
        /// </summary>
        /// <param name="olderThan">Clears log older than the given date.</param>
        public virtual void ClearLog(DateTime olderThan)
        {
            this.VGEntitiesManager.LogEvent.ClearLog(olderThan);
        }

        /// <summary>
        /// Updates the log.
        /// </summary>
        /// <param name="log">The log.</param>
        /// <returns />
        public virtual VGLogEntry UpdateLog(VGLogEntry log)
        {
            return this.VGEntitiesManager.LogEvent.UpdateLog(log);
        }

        /// <summary>
        /// Deletes the log entries before.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <param name="olderThan">Clears log older than the given date.</param>
        public virtual void ClearLog(Guid applicationId, DateTime olderThan)
        {
            // This overload limits the cleanup to a single application. The other ClearLog
            // overload removes older entries for all applications.
            this.VGEntitiesManager.LogEvent.ClearLog(applicationId, olderThan);
        }

        /// <summary>
        /// Finds the log events according to a defined filter.
        /// </summary>
        /// <param name="eventLogArgs">The event log args.</param>
        /// <returns />
        public virtual VGCraftList<VGLogEntry> FindLogEvents(VGEventLogArgs eventLogArgs)
        {
            return this.VGEntitiesManager.LogEvent.FindLogEvents(eventLogArgs);
        }

        /// <summary>
        /// Optimizes the log schema.
        /// </summary>
        public virtual void OptimizeLogSchema()
        {
            this.VGEntitiesManager.LogEvent.OptimizeLogSchema();
        }

        /// <summary>
        /// Creates the principal.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <returns />
        public virtual VGIPrincipalInformation CreatePrincipal(VGIPrincipalInformation principal)
        {
            return this.VGEntitiesManager.Principal.Create(principal);
        }

        /// <summary>
        /// Updates the principal.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <returns />
        public virtual VGIPrincipalInformation UpdatePrincipal(VGIPrincipalInformation principal)
        {
            return this.VGEntitiesManager.Principal.Update(principal);
        }

        /// <summary>
        /// Deletes the principal.
        /// </summary>
        /// <param name="principal">The principal.</param>
        public virtual void DeletePrincipal(VGIPrincipalInformation principal)
        {
            this.VGEntitiesManager.Principal.Delete(principal);
        }

        /// <summary>
        /// Gets the Virtual Principal.
        /// </summary>
        /// <param name="userId">The id of the user.</param>
        /// <returns>The user.</returns>
        public virtual VGIPrincipalInformation GetPrincipal(string userId)
        {
            return this.VGEntitiesManager.Principal.Get(userId);
        }

        /// <summary>
        /// Return all module name which are used by at least one user content.
        /// </summary>
        /// <returns>List of all module name otherwise <see langword="null"/>.</returns>
        public virtual List<string> GetAllModuleNameByAllUserContent()
        {
            return this.VGEntitiesManager.Principal.GetAllModuleNameByAllUserContent();
        }

        /// <summary>
        /// Gets the Virtual Principal Count.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <returns>The user count.</returns>
        public virtual int GetPrincipalCount(string moduleName)
        {
            return this.VGEntitiesManager.Principal.GetPrincipalCount(moduleName);
        }

        /// <summary>
        /// Gets the Virtual Principal Count.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="moduleName">Name of the module.</param>
        /// <returns>The user count.</returns>
        public virtual int GetPrincipalRestrictedCount(List<string> userId, string moduleName)
        {
            return this.VGEntitiesManager.Principal.GetPrincipalRestrictedCount(userId, moduleName);
        }

        /// <summary>
        /// Gets all Virtual Principal.
        /// </summary>
        /// <param name="indexPage">The index page.</param>
        /// <param name="sizePage">The size page.</param>
        /// <returns>The list of all users.</returns>
        public virtual VGCraftList<VGIPrincipalInformation> GetAllPrincipal(int indexPage, int sizePage)
        {
            return this.VGEntitiesManager.Principal.GetAll(indexPage, sizePage);
        }

        /// <summary>
        /// Checks if the user exist.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns>True if the user exist else False.</returns>
        public virtual bool ExistsPrincipal(string userId)
        {
            return this.VGEntitiesManager.Principal.Exists(userId);
        }

        /// <summary>
        /// Creates an module source information.
        /// </summary>
        /// <param name="moduleSource">The module source.</param>
        /// <returns />
        public virtual VGModuleSourceInformation CreateModuleSource(VGModuleSourceInformation moduleSource)
        {
            return this.VGEntitiesManager.Module.CreateModuleSource(moduleSource);
        }

        /// <summary>
        /// Creates a module information.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <returns />
        public virtual VGModuleInformation CreateModule(VGModuleInformation module)
        {
            return this.VGEntitiesManager.Module.CreateModule(module);
        }

        /// <summary>
        /// Gets all modules information.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="isModuleDataNeeded">if set to <c>true</c> [is module data needed].</param>
        /// <returns>The modules information.</returns>
        public virtual VGCraftList<VGModuleInformation> GetAllModules(int pageIndex, int pageSize, bool isModuleDataNeeded)
        {
            // The flag is forwarded so the manager can decide whether to load module data along
            // with each module.
            return this.VGEntitiesManager.Module.GetAllModules(pageIndex, pageSize, isModuleDataNeeded);
        }

        /// <summary>
        /// Gets the module sources information by module id.
        /// </summary>
        /// <param name="moduleId">The module identifier.</param>
        /// <returns>The module sources information.</returns>
        public virtual VGCraftList<VGModuleSourceInformation> GetModuleSourcesByModuleId(VGModuleInformation moduleId)
        {
            return this.VGEntitiesManager.Module.GetModuleSourcesByModuleId(moduleId);
        }

        /// <summary>
        /// Gets all module sources information.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns>The module sources information.</returns>
        public virtual VGCraftList<VGModuleSourceInformation> GetAllModuleSources(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.Module.GetAllModuleSources(pageIndex, pageSize);
        }

        /// <summary>
        /// Updates a module information.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="isModuleDataNeeded">if set to <c>true</c> [is module data needed].</param>
        /// <returns>The module information updated.</returns>
        public virtual VGModuleInformation UpdateModule(VGModuleInformation module, bool isModuleDataNeeded)
        {
            // Same flag as in GetAllModules, applied to the module being updated.
            return this.VGEntitiesManager.Module.UpdateModule(module, isModuleDataNeeded);
        }

        /// <summary>
        /// Gets a module information by id.
        /// </summary>
        /// <param name="moduleId">The module identifier.</param>
        /// <param name="isModuleDataNeeded">if set to <c>true</c> [is module data needed].</param>
        /// <returns>The module information matching to the id.</returns>
        public virtual VGModuleInformation GetModuleById(Guid moduleId, bool isModuleDataNeeded)
        {
            // Same flag as in GetAllModules, applied to a single module lookup.
            return this.VGEntitiesManager.Module.GetModuleById(moduleId, isModuleDataNeeded);
        }

        /// <summary>
        /// Deletes a module information.
        /// </summary>
        /// <param name="module">The module.</param>
        public virtual void DeleteModule(VGModuleInformation module)
        {
            this.VGEntitiesManager.Module.DeleteModule(module);
        }

        /// <summary>
        /// Creates the profile attribute.
        /// </summary>
        /// <param name="profileAttribute">The profile attribute.</param>
        /// <returns>
        /// The created profile attribute
        /// </returns>
        public virtual VGProfileAttributeInformation CreateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            return this.VGEntitiesManager.Profile.Create(profileAttribute);
        }

        /// <summary>
        /// Updates the profile attribute.
        /// </summary>
        /// <param name="profileAttribute">The profile attribute.</param>
        /// <returns>
        /// The modified profile attribute
        /// </returns>
        public virtual VGProfileAttributeInformation UpdateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            return this.VGEntitiesManager.Profile.Update(profileAttribute);
        }

        /// <summary>
        /// Gets the profile attribute by id.
        /// </summary>
        /// <param name="profileAttributeId">The id of profile attribute.</param>
        /// <returns>
        /// The profile attribute corresponding to the id
        /// </returns>
        /// <exception cref="Talmerex.VisualGuard.Security.VGSecurityException">Exception of type Talmerex.VisualGuard.Security.VGSecurityException.</exception>
        public virtual VGProfileAttributeInformation GetProfileAttributById(Guid profileAttributeId)
        {
            return this.VGEntitiesManager.Profile.Get(profileAttributeId);
        }

        /// <summary>
        /// Gets all profile attributes.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns>The profile attributes.</returns>
        public virtual VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.Profile.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Deletes the profile attribute.
        /// </summary>
        /// <param name="profileAttribute">The profile attribute.</param>
        public virtual void DeleteProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            this.VGEntitiesManager.Profile.Delete(profileAttribute);
        }

        /// <summary>
        /// Deletes the multi profile values for contextual groups.
        /// </summary>
        public virtual void DeleteMultiProfileValuesForContextualGroups()
        {
            this.VGEntitiesManager.ProfileValues.DeleteMultiProfileValuesForContextualGroups();
        }

        /// <summary>
        /// Saves the profile values collection according to the given user id.
        /// </summary>
        /// <param name="vgProfileValueCollection">The profile values collection.</param>
        /// <param name="userId">The user id.</param>
        /// <returns />
        public virtual VGProfileValueCollection SaveProfileValues(VGProfileValueCollection vgProfileValueCollection, string userId)
        {
            return this.VGEntitiesManager.ProfileValues.SaveProfileValueCollectionByUserId(vgProfileValueCollection, userId);
        }

        /// <summary>
        /// Gets the profile values according to the given user id.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns>
        /// VGProfileValueCollection object or null
        /// </returns>
        public virtual VGProfileValueCollection GetProfileValues(string userId)
        {
            return this.VGEntitiesManager.ProfileValues.GetAllByUserId(userId);
        }

        /// <summary>
        /// Deletes the profile value.
        /// </summary>
        /// <param name="profileAttribute">The profile attribute.</param>
        public virtual void DeleteProfileValue(VGProfileAttributeInformation profileAttribute)
        {
            // Only the attribute's Id is used. A null profileAttribute throws here, before the
            // manager is reached.
            this.VGEntitiesManager.ProfileValues.DeleteByProfileAttributeId(profileAttribute.Id);
        }

        /// <summary>
        /// Creates the profile mapping.
        /// </summary>
        /// <param name="mappedProfileAttribute">The mapped profile attribute.</param>
        /// <returns />
        public virtual VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGModuleMappedProfileInformation mappedProfileAttribute)
        {
            return VGEntitiesManager.ProfileMapping.Create(mappedProfileAttribute);
        }

        /// <summary>
        /// Updates the profile mapping.
        /// </summary>
        /// <param name="mappedProfileAttribute">The mapped profile attribute.</param>
        /// <returns />
        public virtual VGModuleMappedProfileInformation UpdateModuleProfileMappedAttribute(VGModuleMappedProfileInformation mappedProfileAttribute)
        {
            return VGEntitiesManager.ProfileMapping.Update(mappedProfileAttribute);
        }

        /// <summary>
        /// Deletes the profile mapping.
        /// </summary>
        /// <param name="vgMappedProfileAttribute">The profile mapping.</param>
        public virtual void DeleteModuleProfileMappedAttribute(VGModuleMappedProfileInformation vgMappedProfileAttribute)
        {
            VGEntitiesManager.ProfileMapping.Delete(vgMappedProfileAttribute);
        }

        /// <summary>
        /// Deletes the profile mapping by vg attribute id.
        /// </summary>
        /// <param name="vgProfileAttributeId">The profile attribute id.</param>
        public virtual void DeleteProfileMappedAttributeByVGAttributeId(Guid vgProfileAttributeId)
        {
            VGEntitiesManager.ProfileMapping.DeleteProfileMappingByVGAttributeId(vgProfileAttributeId);
        }

        /// <summary>
        /// Gets all module profile mapped attributes by module profile attribute ID.
        /// </summary>
        /// <param name="profileAttributeID">The profile attribute ID.</param>
        /// <returns />
        public virtual VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
            return VGEntitiesManager.ProfileMapping.GetAllModuleProfileMappedAttributesByProfileAttributeID(profileAttributeID);
        }

        /// <summary>
        /// Gets all module profile mapped attributes by module Id.
        /// </summary>
        /// <param name="moduleId">The module ID.</param>
        /// <returns />
        public virtual VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByModuleID(Guid moduleId)
        {
            return VGEntitiesManager.ProfileMapping.GetAllModuleProfileMappedAttributesByModuleID(moduleId);
        }

        /// <summary>
        /// Deletes the profile mapping by module id.
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        public virtual void DeleteProfileMappingByModuleId(Guid moduleId)
        {
            VGEntitiesManager.ProfileMapping.DeleteProfileMappingByModuleId(moduleId);
        }

        /// <summary>
        /// Creates the role profile attribute.
        /// </summary>
        /// <param name="roleProfileAttributeInformation">The role profile attribute information.</param>
        /// <returns />
        public virtual VGRoleProfileAttributeInformation CreateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            return VGEntitiesManager.RoleProfile.Create(roleProfileAttributeInformation);
        }

        /// <summary>
        /// Updates the role profile attribute.
        /// </summary>
        /// <param name="roleProfileAttributeInformation">The role profile attribute information.</param>
        /// <returns />
        public virtual VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            return VGEntitiesManager.RoleProfile.Update(roleProfileAttributeInformation);
        }

        /// <summary>
        /// Deletes the role profile attribute.
        /// </summary>
        /// <param name="roleProfileAttributeInformation">The role profile attribute information.</param>
        public virtual void DeleteRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            VGEntitiesManager.RoleProfile.Delete(roleProfileAttributeInformation);
        }

        /// <summary>
        /// Gets all role profile attributes.
        /// </summary>
        /// <returns />
        public virtual VGCraftList<VGRoleProfileAttributeInformation> GetAllRoleProfileAttributes(int pageIndex, int pageSize)
        {
            return VGEntitiesManager.RoleProfile.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Creates the group profile attribute.
        /// </summary>
        /// <param name="groupProfileAttributeInformation">The group profile attribute information.</param>
        /// <returns />
        public virtual VGGroupProfileAttributeInformation CreateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            return VGEntitiesManager.GroupProfile.Create(groupProfileAttributeInformation);
        }

        /// <summary>
        /// Gets all group profile attributes.
        /// </summary>
        /// <returns />
        public virtual VGCraftList<VGGroupProfileAttributeInformation> GetAllGroupProfileAttributes(int pageIndex, int pageSize)
        {
            return VGEntitiesManager.GroupProfile.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Updates the group profile attribute.
        /// </summary>
        /// <param name="groupProfileAttributeInformation">The group profile attribute information.</param>
        /// <returns />
        public virtual VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            return VGEntitiesManager.GroupProfile.Update(groupProfileAttributeInformation);
        }

        /// <summary>
        /// Deletes the group profile attribute.
        /// </summary>
        /// <param name="groupProfileAttributeInformation">The group profile attribute information.</param>
        public virtual void DeleteGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            VGEntitiesManager.GroupProfile.Delete(groupProfileAttributeInformation);
        }

        /// <summary>
        /// Finds the VG principals.
        /// </summary>
        /// <param name="principalArgs">The principal args.</param>
        /// <returns>A list of user describe by the argument passed in parameter.</returns>
        public virtual VGCraftList<VGIPrincipalInformation> FindPrincipals(VGPrincipalFinderArgs principalArgs)
        {
            return VGEntitiesManager.Principal.FindPrincipals(principalArgs);
        }

        /// <summary>
        /// Finds the VG groups in the repository.
        /// </summary>
        /// <param name="args">The args.</param>
        /// <returns />
        public virtual VGCraftList<VGGroupInformation> FindGroups(VGGroupFinderArgs args)
        {
            return VGEntitiesManager.Group.FindGroups(args);
        }

        /// <summary>
        /// Creates the work flow process.
        /// </summary>
        /// <param name="processInfo">The process information.</param>
        /// <returns />
        public virtual VGWorkFlowProcessInformation CreateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            return this.VGEntitiesManager.WorkFlow.Create(processInfo);
        }

        /// <summary>
        /// Updates the work flow process.
        /// </summary>
        /// <param name="processInfo">The process information.</param>
        /// <returns />
        public virtual VGWorkFlowProcessInformation UpdateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            return this.VGEntitiesManager.WorkFlow.Update(processInfo);
        }

        /// <summary>
        /// Gets the work flow process.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns />
        public virtual VGWorkFlowProcessInformation GetWorkFlowProcess(Guid id)
        {
            return this.VGEntitiesManager.WorkFlow.Get(id);
        }

        /// <summary>
        /// Gets the work flow process by name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns />
        public virtual VGWorkFlowProcessInformation GetWorkFlowProcessByName(string name)
        {
            return this.VGEntitiesManager.WorkFlow.GetWorkFlowProcessByName(name);
        }

        /// <summary>
        /// Gets all work flow processes.
        /// </summary>
        /// <returns />
        public virtual VGCraftList<VGWorkFlowProcessInformation> GetAllWorkFlowProcesses(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.WorkFlow.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Gets all work flow process instances.
        /// </summary>
        /// <returns />
        public virtual VGCraftList<VGWorkFlowProcessInstanceInformation> GetAllWorkFlowProcessInstances(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.WorkFlowProcessInstance.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Deletes the work flow process.
        /// </summary>
        /// <param name="processInfo">The process information.</param>
        public virtual void DeleteWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            this.VGEntitiesManager.WorkFlow.Delete(processInfo);
        }

        /// <summary>
        /// Saves the process instance.
        /// </summary>
        /// <param name="processInstance">The process instance.</param>
        /// <returns />
        public virtual VGWorkFlowProcessInstanceInformation SaveProcessInstance(VGWorkFlowProcessInstanceInformation processInstance)
        {
            return this.VGEntitiesManager.WorkFlowProcessInstance.SaveProcessInstance(processInstance);
        }

        /// <summary>
        /// Gets the work flow data.
        /// </summary>
        /// <returns />
        public virtual VGWorkFlowDataInformation GetWorkFlowData()
        {
            return this.VGEntitiesManager.WorkFlow.GetWorkFlowData();
        }

        /// <summary>
        /// Saves the work flow data.
        /// </summary>
        /// <param name="workFlowData">The work flow data.</param>
        public virtual void SaveWorkFlowData(VGWorkFlowDataInformation workFlowData)
        {
            this.VGEntitiesManager.WorkFlow.SaveWorkFlowData(workFlowData);
        }

        /// <summary>
        /// Updates the SMTP data.
        /// </summary>
        /// <param name="smtpData">The SMTP data.</param>
        public virtual void UpdateSmtpData(VGSmtpDataInformation smtpData)
        {
            // SMTP settings are kept with the repository data, not in a manager of their own.
            this.VGEntitiesManager.RepositoryData.UpdateSmtpDataInformation(smtpData);
        }

        /// <summary>
        /// get the SMTP data.
        /// </summary>
        /// <returns>The SMTP data</returns>
        public virtual VGSmtpDataInformation GetSmtpData()
        {
            return this.VGEntitiesManager.RepositoryData.GetSmtpDataInformation();
        }

        /// <summary>
        /// Updates the WorkFlowServer data.
        /// </summary>
        /// <param name="workFlowServerData">The WorkFlowServer data.</param>
        public virtual void UpdateWorkFlowServerData(VGWorkFlowServerDataInformation workFlowServerData)
        {
            // Workflow server settings are stored with the repository data, separate from the
            // workflow process data that WorkFlow handles.
            this.VGEntitiesManager.RepositoryData.UpdateWorkFlowServerData(workFlowServerData);
        }

        /// <summary>
        /// Gets work flow server data.
        /// </summary>
        /// <returns>The work flow server data.</returns>
        public virtual VGWorkFlowServerDataInformation GetWorkFlowServerData()
        {
            return this.VGEntitiesManager.RepositoryData.GetWorkFlowServerData();
        }

        /// <summary>
        /// Deletes the work flow process instance.
        /// </summary>
        /// <param name="processInstanceInfo">The process instance information.</param>
        public virtual void DeleteWorkFlowProcessInstance(VGWorkFlowProcessInstanceInformation processInstanceInfo)
        {
            this.VGEntitiesManager.WorkFlowProcessInstance.Delete(processInstanceInfo);
        }

        /// <summary>
        /// Finds the monitoring entries according to a defined filter.
        /// </summary>
        /// <param name="eventLogArgs">The event log args.</param>
        /// <returns />
        public virtual VGCraftList<VGMonitoringEntry> FindMonitoringEntries(VGEventLogArgs eventLogArgs)
        {
            // Monitoring entries share the log manager and the same filter argument type as
            // FindLogEvents.
            return this.VGEntitiesManager.LogEvent.FindMonitoringEntries(eventLogArgs);
        }

        /// <summary>
        /// Return identity server list
        /// </summary>
        /// <returns>The identity information</returns>
        public virtual VGIdentityServeryEntryList GetIdentityServerEntryList()
        {
            // Identity server entries are read from the repository data. The single servers in
            // GetIdentitySever go through the VGIdentityServer manager instead.
            return this.VGEntitiesManager.RepositoryData.GetIdentityServerEntryList();
        }

        /// <summary>
        /// Update identity server entry and fire update event.
        /// </summary>
        /// <param name="identityServerEntry">The identity server entry.</param>
        public virtual void UpdateIdentityServerEntry(VGIdentityServeryEntry identityServerEntry)
        {
            this.VGEntitiesManager.RepositoryData.UpdateIdentityServerEntry(identityServerEntry);
        }

        /// <summary>
        /// Refresh identity server entries triggering change event
        /// </summary>
        public virtual void RefreshIdentityServerEntries()
        {
            this.VGEntitiesManager.RepositoryData.RefreshIdentityServerEntries();
        }

        /// <summary>
        /// Updates the identity server last updated data.
        /// </summary>
        public virtual void UpdateIdentityServerDetailsLastUpdatedData()
        {
            this.VGEntitiesManager.RepositoryData.UpdateIdentityServerDetailsLastUpdatedData();
        }

        /// <summary>
        /// Gets the identity server last updated data.
        /// </summary>
        /// <returns />
        public virtual DateTime GetIdentityServerDetailsLastUpdated()
        {
            return this.VGEntitiesManager.RepositoryData.GetIdentityServerDetailsLastUpdated();
        }

        /// <summary>
        /// Gets the identity sever.
        /// </summary>
        /// <param name="serverId">The server id.</param>
        /// <returns />
        public virtual VGIdentityServerInformation GetIdentitySever(Guid serverId)
        {
            return this.VGEntitiesManager.VGIdentityServer.Get(serverId);
        }

        /// <summary>
        /// Gets all identity sever.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns />
        public virtual VGCraftList<VGIdentityServerInformation> GetAllIdentitySever(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.VGIdentityServer.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Creates the identity server.
        /// </summary>
        /// <param name="serverInformation">The server information.</param>
        /// <returns />
        public virtual VGIdentityServerInformation CreateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            return this.VGEntitiesManager.VGIdentityServer.Create(serverInformation);
        }

        /// <summary>
        /// Updates the identity server.
        /// </summary>
        /// <param name="serverInformation">The server information.</param>
        /// <returns />
        public virtual VGIdentityServerInformation UpdateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            return this.VGEntitiesManager.VGIdentityServer.Update(serverInformation);
        }

        /// <summary>
        /// Deletes the identity server.
        /// </summary>
        /// <param name="serverInformation">The server information.</param>
        public virtual void DeleteIdentityServer(VGIdentityServerInformation serverInformation)
        {
            this.VGEntitiesManager.VGIdentityServer.Delete(serverInformation);
        }

        /// <summary>
        /// Creates the identity application client.
        /// </summary>
        /// <param name="appClientInformation">The app client information.</param>
        /// <returns />
        public virtual VGIdentityAppClientInformation CreateIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            return this.VGEntitiesManager.VGIdentityAppClient.Create(appClientInformation);
        }

        /// <summary>
        /// Updates the identity application client.
        /// </summary>
        /// <param name="appClientInformation">The app client information.</param>
        /// <returns />
        public virtual VGIdentityAppClientInformation UpdateIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            return this.VGEntitiesManager.VGIdentityAppClient.Update(appClientInformation);
        }

        /// <summary>
        /// Deletes the identity application client.
        /// </summary>
        /// <param name="appClientInformation">The app client information.</param>
        public virtual void DeleteIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            this.VGEntitiesManager.VGIdentityAppClient.Delete(appClientInformation);
        }

        /// <summary>
        /// Gets the identity application client.
        /// </summary>
        /// <param name="appClientId">The application client id.</param>
        /// <returns />
        public virtual VGIdentityAppClientInformation GetIdentityAppClient(Guid appClientId)
        {
            return this.VGEntitiesManager.VGIdentityAppClient.Get(appClientId);
        }

        /// <summary>
        /// Gets all identity application clients.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns />
        public virtual VGCraftList<VGIdentityAppClientInformation> GetAllIdentityAppClients(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.VGIdentityAppClient.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Finds the identity application clients.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <returns />
        public VGCraftList<VGIdentityAppClientInformation> FindIdentityAppClients(VGIdentityAppClientArgs args)
        {
            return this.VGEntitiesManager.VGIdentityAppClient.FindIdentityAppClients(args);
        }

        /// <summary>
        /// Creates the authentication option.
        /// </summary>
        /// <param name="authenticationOptionInformation">The authentication option information.</param>
        /// <returns />
        public VGAuthenticationOptionInformation CreateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            return this.VGEntitiesManager.VGAuthenticationOption.Create(authenticationOptionInformation);
        }

        /// <summary>
        /// Updates the authentication option.
        /// </summary>
        /// <param name="authenticationOptionInformation">The authentication option information.</param>
        /// <returns />
        public VGAuthenticationOptionInformation UpdateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            return this.VGEntitiesManager.VGAuthenticationOption.Update(authenticationOptionInformation);
        }

        /// <summary>
        /// Deletes the authentication option.
        /// </summary>
        /// <param name="authenticationOptionInformation">The authentication option information.</param>
        public void DeleteAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            this.VGEntitiesManager.VGAuthenticationOption.Delete(authenticationOptionInformation);
        }

        /// <summary>
        /// Gets the authentication option.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns />
        public VGAuthenticationOptionInformation GetAuthenticationOption(Guid id)
        {
            return this.VGEntitiesManager.VGAuthenticationOption.Get(id);
        }

        /// <summary>
        /// Gets all authentication options.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns />
        public VGCraftList<VGAuthenticationOptionInformation> GetAllAuthenticationOptions(int pageIndex, int pageSize)
        {
            return this.VGEntitiesManager.VGAuthenticationOption.GetAll(pageIndex, pageSize);
        }

        /// <summary>
        /// Saves the PB target structure.
        /// </summary>
        /// <param name="targetStructureInfo">The target structure information.</param>
        public void SavePBTargetStruture(VGPBTargetStructureInformation targetStructureInfo)
        {
            // Power Builder structure and mapping data also live in the repository data store.
            this.VGEntitiesManager.RepositoryData.SavePBTargetStruture(targetStructureInfo);
        }

        /// <summary>
        /// Gets the PB target structure information.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns />
        public VGPBTargetStructureInformation GetVGPBTargetStructureInformation(string id)
        {
            return this.VGEntitiesManager.RepositoryData.GetVGPBTargetStructureInformation(id);
        }

        /// <summary>
        /// Saves the db items components mapping.
        /// </summary>
        /// <param name="componentMappings">The component mappings.</param>
        public virtual void SaveDBItemsToComponentsMapping(VGPBPSDBItemsToComponentsMappingsInformation componentMappings)
        {
            this.VGEntitiesManager.RepositoryData.SaveDBItemsToComponentsMapping(componentMappings);
        }

        /// <summary>
        /// Gets the db items components mapping.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns />
        public virtual VGPBPSDBItemsToComponentsMappingsInformation GetDBItemsToComponentsMapping(string id)
        {
            return this.VGEntitiesManager.RepositoryData.GetDBItemsToComponentsMapping(id);
        }

        #region VGDistributedTransientData

        /// <summary>
        /// Gets the distributed transient data.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="key">The key.</param>
        /// <returns />
        public virtual VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key)
        {
            return this.VGEntitiesManager.DistributedTransientData.GetDistributedTransientData(type, key);
        }

        /// <summary>
        /// Sets the distributed transient data.
        /// </summary>
        /// <param name="distributedTransientData">The distributed transient data.</param>
        public virtual void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            this.VGEntitiesManager.DistributedTransientData.SetDistributedTransientData(distributedTransientData);
        }

        /// <summary>
        /// Deletes the distributed transient data.
        /// </summary>
        /// <param name="distributedTransientData">The distributed transient data.</param>
        public virtual void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            this.VGEntitiesManager.DistributedTransientData.DeleteDistributedTransientData(distributedTransientData);
        }

        /// <summary>
        /// Deletes the expired distributed transient data by type.
        /// </summary>
        /// <param name="transientDataType">Type of the transient data.</param>
        public virtual void DeleteExpiredDistributedTransientDataByType(string transientDataType)
        {
            // Only entries of the given type are considered. Expiry is judged by the transient
            // data manager.
            this.VGEntitiesManager.DistributedTransientData.DeleteExpiredDistributedTransientDataByType(transientDataType);
        }

        /// <summary>
        /// Gets all distributed transient data information.
        /// </summary>
        public virtual VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
        {
            return this.VGEntitiesManager.DistributedTransientData.GetAllDistributedTransientData();
        }

        #endregion VGDistributedTransientData

        /// <summary>
        /// Gets the MFA policy.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns />
        public virtual VGIMFAPolicyInformation GetMFAPolicy(Guid id)
        {
            // MFA policies are read and written through the repository data manager. There is no
            // dedicated policy manager.
            return this.VGEntitiesManager.RepositoryData.GetMFAPolicy(id);
        }

        /// <summary>
        /// Sets the MFA policy.
        /// </summary>
        /// <param name="mfaPolicy">The MFA policy.</param>
        public virtual void SetMFAPolicy(VGIMFAPolicyInformation mfaPolicy)
        {
            this.VGEntitiesManager.RepositoryData.SetMFAPolicy(mfaPolicy);
        }

        #region AuthenticationRequest

        /// <summary>
        /// Sets the authentication request.
        /// </summary>
        /// <param name="requestInformation">The request information.</param>
        public virtual void SetAuthenticationRequest(VGAuthenticationRequestsInformation requestInformation)
        {
            // A set is always stored through Create. This method never takes an update path.
            this.VGEntitiesManager.AuthenticationRequest.Create(requestInformation);
        }

        /// <summary>
        /// Gets the authentication request.
        /// </summary>
        /// <param name="requestId">The request id.</param>
        public virtual VGAuthenticationRequestsInformation GetAuthenticationRequest(Guid requestId)
        {
            return this.VGEntitiesManager.AuthenticationRequest.Get(requestId);
        }

        /// <summary>
        /// Deletes the authentication request.
        /// </summary>
        /// <param name="requestInformation">The request information.</param>
        public virtual void DeleteAuthenticationRequest(VGAuthenticationRequestsInformation requestInformation)
        {
            this.VGEntitiesManager.AuthenticationRequest.Delete(requestInformation);
        }

        /// <summary>
        /// Clears the authentication requests.
        /// </summary>
        /// <param name="requestCreationDate">The request creation date.</param>
        public virtual void ClearAuthenticationRequests(DateTime requestCreationDate)
        {
            // The date is passed straight through as the cutoff for removing stored authentication
            // requests.
            this.VGEntitiesManager.AuthenticationRequest.ClearAuthenticationRequests(requestCreationDate);
        }

        #endregion AuthenticationRequest
    }
}
