/*
 * Adapts a generic ADO.NET connection type T and command type U to the repository connection base
 * class, so a provider-specific subclass only has to supply the Connection property. Commands
 * built through CreateCommand pick up the transaction cached by GetTransaction and copy the
 * connection's timeout, so GetTransaction must run before CreateCommand for a command to join that
 * transaction. The two GetTransaction overloads share one cached VGRepositoryTransaction per
 * instance, guarded by the Sync lock. Every repository operation override from
 * IsDatabaseObjectsExist onward passes its arguments unchanged to the base implementation inside a
 * using block around a fresh ConnectionChecker, so the checker is disposed whether the base call
 * returns or throws.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Database.Generic
{
 

    /// <summary>
    /// A subclass fixes T and U to one provider's connection and command classes and implements
    /// Connection. CreateCommandCore and OpenConnection are virtual, so the subclass can also
    /// change how commands are made or how the connection is opened, while the transaction and
    /// timeout handling in CreateCommand stays the same for every provider.
    /// </summary>
    public abstract class VGRepositoryDatabaseConnection<T, U> : VGRepositoryConnectionBase where T : DbConnection where U : DbCommand
    {

        #region private attributes

        /// <summary>
        /// Transaction shared by every command this instance creates through CreateCommand. It is
        /// null until the first GetTransaction call, and it is replaced only inside the two
        /// GetTransaction overloads, while Sync is held, once the current one stops reporting
        /// IsOperational.
        /// </summary>
        VGRepositoryTransaction _localTransaction = null;

        #endregion

        #region protected properties

        /// <summary>
        /// Supplied by the subclass. Every command, connection link and Open call in this class
        /// reads the connection through this property, and nothing here assigns or disposes it, so
        /// its lifetime is managed outside this class.
        /// </summary>
        internal abstract T Connection { get; }

        #endregion

        #region private methods
        /// <summary>
        /// Per-instance lock around the check-then-replace of _localTransaction. Without it, two
        /// threads calling GetTransaction at once could both see null, each begin a transaction,
        /// and one would overwrite the other in the field. Because each instance has its own lock
        /// object, calls on different connection instances never block each other.
        /// </summary>
        private object Sync = new object();
        #endregion

        #region public methods

        /// <summary>
        /// Sets nothing beyond the field initialisers, so a new instance starts with no cached
        /// transaction and with its own Sync object.
        /// </summary>
        public VGRepositoryDatabaseConnection()
          : base()
        {
        }

        #endregion
        /// <summary>
        /// Fixed class label passed to VGTrace.WriteInfo in GetRepositoryInformation. It is a
        /// literal rather than the runtime type name, so trace entries written by any subclass
        /// still carry this same label.
        /// </summary>
        private string ClassName
        {
            get
            {

                return "VGRepositoryDatabaseConnection";
            }
        }
        #region protected methods

        /// <summary>
        /// Builds a command in three steps: creation through the overridable CreateCommandCore,
        /// enlistment in the cached transaction when there is one, then the timeout copy. Going
        /// through this method rather than Connection.CreateCommand is what gives a command the
        /// last two settings.
        /// </summary>
        internal U CreateCommand()
        {
            // Creation goes through the virtual hook, so a subclass can change how the command
            // object is produced while the enlistment and timeout steps below still run on
            // whatever it returns.
            U command = this.CreateCommandCore();

            // The transaction is read once, when the command is created. A command made before
            // GetTransaction is first called, or before a stale transaction is replaced, keeps its
            // earlier Transaction value and is not moved to the new one.
            if (LocalTransaction != null)
            {
                command.Transaction = LocalTransaction;
            }

            // Copies the connection's ConnectionTimeout, in seconds, into CommandTimeout. For
            // example, a connection with a 30 second timeout yields commands that may run for 30
            // seconds before timing out. A ConnectionTimeout of 0 carries over as 0, which for a
            // DbCommand means no time limit.
            command.CommandTimeout = command.Connection.ConnectionTimeout;
            return command;
        }

        /// <summary>
        /// Virtual so that a provider subclass can add steps around opening. The default only calls
        /// Open on the Connection property.
        /// </summary>
        internal virtual void OpenConnection()
        {
            this.Connection.Open();
        }

        /// <summary>
        /// Default command factory. The cast to U throws InvalidCastException if the provider's
        /// CreateCommand returns some other DbCommand type, so a subclass whose U differs from the
        /// type the provider creates must override this method.
        /// </summary>
        protected virtual U CreateCommandCore()
        {
            return (U)this.Connection.CreateCommand();
        }

        internal DbTransaction LocalTransaction
        {
            get
            {
                // Null until GetTransaction has run. Otherwise it hands out the raw DbTransaction
                // held inside the wrapper, which is the type DbCommand.Transaction accepts.
                if (_localTransaction == null)
                    return null;

                return _localTransaction.DbTransaction;
            }
        }

        #endregion

        #region VGICraftConnectionSource Members

        /// <summary>
        /// Wraps the current Connection in a new VGCraftConnectionLinkBase through the protected
        /// overload below. Each call returns a new link object over the same underlying connection.
        /// </summary>
        public override VGICraftConnectionLink GetConnection()
        {
            return GetConnection(Connection);
        }

        /// <summary>
        /// Lets a subclass wrap any connection of type T, not only the one exposed by Connection,
        /// in the same link type that the public overloads return.
        /// </summary>
        protected VGICraftConnectionLink GetConnection(T conn)
        {
            return new VGCraftConnectionLinkBase(conn);
        }

        /// <summary>
        /// Builds the link directly from Connection and gives the same kind of link as the
        /// parameterless overload, a new object on each call.
        /// </summary>
        public override VGICraftConnectionLink GetConnection(int timeoutInSeconds)
        {
            return new VGCraftConnectionLinkBase(Connection);
        }

        #endregion

        /// <summary>
        /// Returns the instance's single cached transaction and starts a new one only when none is
        /// usable. Example: the first call begins T1 on the given link and stores it. Later calls
        /// return T1 while T1.IsOperational is true, whatever link is passed. Once T1 reports that
        /// it is not operational, the next call drops it and begins T2, and commands created after
        /// that point are enlisted in T2 by CreateCommand.
        /// </summary>
        public override VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection) 
        {
            lock (Sync)
            {

                // A transaction that is no longer operational is forgotten rather than reused, so
                // control falls through to the creation branch just below.
                if (_localTransaction != null && !_localTransaction.IsOperational)
                {
                    _localTransaction = null;
                }
                if (_localTransaction == null)
                {
                    // The connection argument is used only here, when a new transaction has to
                    // begin. It is not consulted when the cached transaction is reused.
                    _localTransaction = new VGRepositoryTransaction(connection.BeginTransaction());
                }
                // The transaction is returned while the lock is still held, so the caller receives
                // the same object that is now stored in _localTransaction.
                return _localTransaction;
            }
        }

        /// <summary>
        /// Caches the transaction the same way as the overload without a level, with one
        /// consequence: lvl takes effect only when a new transaction is begun. If an operational
        /// transaction already exists, it is returned as is. For example, asking for Serializable
        /// after a ReadCommitted transaction was started here still yields that ReadCommitted
        /// transaction.
        /// </summary>
        public override VGRepositoryTransaction GetTransaction(VGICraftConnectionLink connection, System.Data.IsolationLevel lvl) 
        {
            lock (Sync)
            {

                if (_localTransaction != null && !_localTransaction.IsOperational)
                {
                    _localTransaction = null;
                }
                if (_localTransaction == null)
                {
                    // The isolation level reaches BeginTransaction only in this branch, so only a
                    // newly started transaction gets it.
                    _localTransaction = new VGRepositoryTransaction(connection.BeginTransaction(lvl));
                }
                return _localTransaction;
            }
        }

        /// <summary>
        /// Creates a fresh ConnectionChecker bound to this instance on every call. The overrides
        /// below own the checker and dispose it through a using block, so no checker outlives the
        /// operation that created it.
        /// </summary>
        protected ConnectionChecker<T, U> GetNewConnectionChecker()
        {
            return new ConnectionChecker<T, U>(this);
        }

        #region IVGRepositoryProvider Members
        /// <summary>
        /// First of the repository operation overrides. Each one builds a checker, calls the base
        /// member with the same arguments and returns its result. The checker is created before the
        /// base call starts and is disposed only after the call finishes.
        /// </summary>
        public override VGDatabaseExistenceStatus IsDatabaseObjectsExist()
        {
            // A using statement disposes the checker both on normal return and when the base call
            // throws, so an exception from the database still passes through the dispose step
            // before it reaches the caller. If a base implementation calls another member
            // overridden here, virtual dispatch reaches that override, and a second checker is
            // created inside the first.
            using (GetNewConnectionChecker())
            {
                return base.IsDatabaseObjectsExist();
            }
        }

        /// <summary>
        /// All six arguments are passed through untouched, including the isNewToken flag. The two
        /// byte arrays are passed as references, so the base sees the caller's arrays rather than
        /// copies.
        /// </summary>
        public override void SaveToken(string userID, Guid appId, string token, byte[] secureData, byte[] infoData, bool isNewToken)
        {
            using (GetNewConnectionChecker())
            {
                base.SaveToken(userID, appId, token, secureData, infoData, isNewToken);
            }
        }

        /// <summary>
        /// Deleting tokens by user and by token id each runs in its own checker scope. No argument
        /// checks happen here, so a null id reaches the base exactly as given.
        /// </summary>
        public override void DeleteAllTokenByUserId(string userId)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteAllTokenByUserId(userId);
            }
        }

        public override void DeleteTokenById(string token)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteTokenById(token);
            }
        }

        /// <summary>
        /// Reads run inside a checker just like writes. The base result is computed inside the
        /// using block, and the method returns it after the checker has been disposed.
        /// </summary>
        public override List<string> GetTokensByUserId(string userID)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetTokensByUserId(userID);
            }
        }

        public override string GetUserIdByToken(string tokenId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetUserIdByToken(tokenId);
            }
        }

        /// <summary>
        /// Takes the VGToken object rather than a string id and passes it on as is.
        /// </summary>
        public override byte[] GetIdentityDataByToken(VGToken token)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetIdentityDataByToken(token);
            }
        }

        /// <summary>
        /// The DateTime argument reaches the base unchanged. This class does no arithmetic on it
        /// and no conversion between local and UTC time.
        /// </summary>
        public override void CleanUpAllToken(DateTime tokenDuration)
        {
            using (GetNewConnectionChecker())
            {
                base.CleanUpAllToken(tokenDuration);
            }
        }

        public override VGTokenFullInformation GetTokenFullInfoToken(VGToken token)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetTokenFullInfoToken(token);
            }
        }

        /// <summary>
        /// The new expiry time is passed on as given together with the token. No comparison against
        /// the current time is made here.
        /// </summary>
        public override void UpdateTokenTimeExpired(VGToken tokenId, DateTime time)
        {
            using (GetNewConnectionChecker())
            {
                base.UpdateTokenTimeExpired(tokenId, time);
            }
        }

        /// <summary>
        /// The listing members return the list that the base builds. This class neither inspects
        /// nor copies the result.
        /// </summary>
        public override List<VGTokenData> GetAllVGTokens()
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllVGTokens();
            }
        }

        public override List<VGTokenData> GetAllVGTokensByUser(string userId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllVGTokensByUser(userId);
            }
        }

        public override List<VGTokenData> GetAllVGTokensByApplication(Guid applicationId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllVGTokensByApplication(applicationId);
            }

        }

        /// <summary>
        /// Counts by user and by application each open their own checker scope, so a caller that
        /// asks for both gets two separate scopes rather than one.
        /// </summary>
        public override int GetVGTokenCountByUser(string userId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetVGTokenCountByUser(userId);
            }
        }

        public override int GetVGTokenCountByApplication(Guid applicationId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetVGTokenCountByApplication(applicationId);
            }
        }

        public override VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetVGTokenDetails(tokenData);
            }
        }

        /// <summary>
        /// The ADFS server members follow the same create, read, page, update and delete pattern.
        /// Create and update hand back the base's return value, not the argument itself.
        /// </summary>
        public override VGAdfsServerInformation CreateAdfsServer(VGAdfsServerInformation adfsServer)
        {

            using (GetNewConnectionChecker())
            {
                return base.CreateAdfsServer(adfsServer);
            }
        }

        public override VGAdfsServerInformation GetAdfsServer(Guid id) 
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAdfsServer(id);
            }
        }
        /// <summary>
        /// The paging arguments pass straight through. pageIndex and pageSize are neither
        /// range-checked nor adjusted here, so a zero or negative size reaches the base as given.
        /// </summary>
        public override VGCraftList<VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize) 
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllAdfsServer(pageIndex, pageSize);
            }
        }

        public override VGAdfsServerInformation UpdateAdfsServer(VGAdfsServerInformation adfsServer) 
        {

            using (GetNewConnectionChecker())
            {
                return base.UpdateAdfsServer(adfsServer);
            }
        }
        public override void DeleteAdfsServer(VGAdfsServerInformation adfsServer) 
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteAdfsServer(adfsServer);
            }
        }

        /// <summary>
        /// Application records are read by their Guid key. The overload further down that adds
        /// usingCache also runs inside its own checker.
        /// </summary>
        public override VGIApplicationInformation CreateApplication(VGIApplicationInformation app)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateApplication(app);
            }
        }

        public override VGIApplicationInformation GetApplication(Guid id)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetApplication(id);
            }

        }
        public override VGCraftList<VGIApplicationInformation> GetAllApplication(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllApplication(pageIndex, pageSize);
            }

        }

        public override VGIApplicationInformation UpdateApplication(VGIApplicationInformation app)
        {

            using (GetNewConnectionChecker())
            {
                return base.UpdateApplication(app);
            }
        }
        /// <summary>
        /// Deletion takes only the application's Guid, unlike the domain, group and role deletes,
        /// which take the full information object.
        /// </summary>
        public override void DeleteApplication(Guid appId)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteApplication(appId);
            }
        }

        /// <summary>
        /// The migration object is passed to the base inside one checker scope, so whatever the
        /// base does with it runs from start to finish within that single scope.
        /// </summary>
        public override void StorageMigration(VGISchemaMigration creator)
        {
            using (GetNewConnectionChecker())
            {
                base.StorageMigration(creator);
            }
        }

        public override VGFolderInformation CreatePermissionFolder(VGFolderInformation folder)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreatePermissionFolder(folder);
            }
        }
        public override VGFolderInformation GetPermissionFolder(Guid folderId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetPermissionFolder(folderId);
            }

        }
        public override VGCraftList<VGFolderInformation> GetAllFolder(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllFolder(pageIndex, pageSize);
            }
        }

        public override VGFolderInformation UpdatePermissionFolder(VGFolderInformation folder)
        {

            using (GetNewConnectionChecker())
            {
                return base.UpdatePermissionFolder(folder);
            }
        }
        public override void DeletePermissionFolder(VGFolderInformation folder)
        {
            using (GetNewConnectionChecker())
            {
                base.DeletePermissionFolder(folder);
            }
        }

        /// <summary>
        /// The parent Guid goes ahead of the paging pair, and all three values are passed to the
        /// base in the same order.
        /// </summary>
        public override VGCraftList<VGFolderInformation> GetAllFolderByParentId(System.Guid parentID, int pageIndex, int pageSize) 
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllFolderByParentId(parentID, pageIndex, pageSize);
            }
        }

        public override VGDomainInformation CreateDomain(VGDomainInformation domain)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateDomain(domain);
            }
        }

        public override VGDomainInformation UpdateDomain(VGDomainInformation domain)
        {

            using (GetNewConnectionChecker())
            {
                return base.UpdateDomain(domain);
            }
        }

        public override VGDomainInformation GetDomain(Guid id)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetDomain(id);
            }
        }

        public override VGCraftList<VGDomainInformation> GetAllDomains(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllDomains(pageIndex, pageSize);
            }
        }

        /// <summary>
        /// Recent domains are paged like the full list. Nothing in this class sorts or filters the
        /// pages returned by either domain list.
        /// </summary>
        public override VGCraftList<Security.Domain.VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize) 
        {
            using (GetNewConnectionChecker())
            {
                return base.GetRecentDomains(pageIndex, pageSize);
            }
        }

        public override void DeleteDomain(VGDomainInformation domain)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteDomain(domain);
            }
        }

        public override VGIPrincipalInformation CreatePrincipal(VGIPrincipalInformation principal)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreatePrincipal(principal);
            }
        }

        /// <summary>
        /// GetPrincipal and GetUserById both take a string user id but call different base members.
        /// This class does not route one through the other.
        /// </summary>
        public override VGIPrincipalInformation GetPrincipal(string userId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetPrincipal(userId);
            }

        }

        public override VGIPrincipalInformation GetUserById(string userId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetUserById(userId);
            }
        }

        public override VGCraftList<VGIPrincipalInformation> GetAllPrincipal(int indexPage, int sizePage)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllPrincipal(indexPage, sizePage);
            }

        }

        /// <summary>
        /// Returns the base's bool directly. Because the check runs in its own scope, a later
        /// CreatePrincipal call opens a separate scope and is not combined with this check.
        /// </summary>
        public override bool ExistsPrincipal(string userId)
        {
            using (GetNewConnectionChecker())
            {
                return base.ExistsPrincipal(userId);
            }
        }

        public override VGIPrincipalInformation UpdatePrincipal(VGIPrincipalInformation principal)
        {

            using (GetNewConnectionChecker())
            {
                return base.UpdatePrincipal(principal);
            }
        }
        public override void DeletePrincipal(VGIPrincipalInformation principal)
        {
            using (GetNewConnectionChecker())
            {
                base.DeletePrincipal(principal);
            }
        }
        

        public override List<string> GetAllModuleNameByAllUserContent()
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllModuleNameByAllUserContent();
            }
        }

        public override int GetPrincipalCount(string moduleName) {
            using (GetNewConnectionChecker())
            {
                return base.GetPrincipalCount(moduleName);
            }
        }
        /// <summary>
        /// The list of user ids is passed as the same List instance, not a copy, together with the
        /// module name used by the unrestricted count above.
        /// </summary>
        public override int GetPrincipalRestrictedCount(List<string> userId, string moduleName) {
            using (GetNewConnectionChecker())
            {
                return base.GetPrincipalRestrictedCount(userId, moduleName);
            }
        }


        /// <summary>
        /// The finder members take an argument object whose fields are not read here. The whole
        /// object goes to the base.
        /// </summary>
        public override VGCraftList<VGIPrincipalInformation> FindPrincipals(VGPrincipalFinderArgs principalArgs)
        {
            using (GetNewConnectionChecker())
            {
                return base.FindPrincipals(principalArgs);
            }
        }

        public override VGGroupInformation CreateGroup(VGGroupInformation group)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateGroup(group);
            }
        }

        public override VGGroupInformation GetGroup(Guid groupId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetGroup(groupId);
            }
        }

        public override VGGroupInformation UpdateGroup(VGGroupInformation group)
        {

            using (GetNewConnectionChecker())
            {
                return base.UpdateGroup(group);
            }
        }

        public override void DeleteGroup(VGGroupInformation group)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteGroup(group);
            }
        }

        public override VGCraftList<VGGroupInformation> GetAllGroup(int indexPage, int sizePage)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllGroup(indexPage, sizePage);
            }
        }
        
        public override VGCraftList<VGGroupInformation> FindGroups(VGGroupFinderArgs args)
        {
            using (GetNewConnectionChecker())
            {
                return base.FindGroups(args);
            }
        }


        /// <summary>
        /// Takes the whole group information object rather than a Guid, and the count comes back
        /// from the base unchanged.
        /// </summary>
        public override int GetNumberOfChildrenGroupForGroup(VGGroupInformation group) 
        {
            using (GetNewConnectionChecker())
            {
                return base.GetNumberOfChildrenGroupForGroup(group);
            }
        }




        public override VGIRoleInformation CreateRole(VGIRoleInformation role)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateRole(role);
            }
        }

        public override VGIRoleInformation GetRole(Guid roleId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetRole(roleId);
            }
        }

        public override VGCraftList<VGIRoleInformation> GetAllRole(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllRole(pageIndex, pageSize);
            }
        }

        public override VGIRoleInformation UpdateRole(VGIRoleInformation role)
        {

            using (GetNewConnectionChecker())
            {
                return base.UpdateRole(role);
            }
        }
        public override void DeleteRole(VGIRoleInformation role)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteRole(role);
            }
        }
        /// <summary>
        /// get the number of user by roleId
        /// </summary>
        /// <param name="roleID"></param>
        /// <returns></returns>
        public override int GetNumberOfUsersForRoleID(VGRoleId roleID)
        {
            // The VGRoleId is passed through, and the count comes back from the base inside this
            // checker scope.
            using (GetNewConnectionChecker())
            {
                return base.GetNumberOfUsersForRoleID(roleID);
            }
        }

        public override VGCraftList<VGIRoleInformation> FindRoles(VGRoleFinderArgs args)
        {
            using (GetNewConnectionChecker())
            {
                return base.FindRoles(args);
            }
        }

        /// <summary>
        /// Permission set members mirror the other entity groups. Reads are keyed by Guid, and
        /// create and update return the base's result.
        /// </summary>
        public override VGPermissionSet CreatePermissionSet(VGPermissionSet permissionSet)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreatePermissionSet(permissionSet);
            }
        }

        public override VGPermissionSet GetPermissionSet(Guid permSetId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetPermissionSet(permSetId);
            }

        }

        public override VGCraftList<VGPermissionSet> GetAllPermissionSet(int indexPage, int sizePage)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllPermissionSet(indexPage, sizePage);
            }
        }

        public override VGPermissionSet UpdatePermissionSet(VGPermissionSet permissionSet)
        {

            using (GetNewConnectionChecker())
            {
                return base.UpdatePermissionSet(permissionSet);
            }
        }
        public override void DeletePermissionSet(VGPermissionSet permissionSet)
        {
            using (GetNewConnectionChecker())
            {
                base.DeletePermissionSet(permissionSet);
            }
        }

        /// <summary>
        /// The application Guid goes before the paging pair, and all three values are passed on in
        /// order.
        /// </summary>
        public override VGCraftList<VGPermissionSet> GetAllPermissionSetByApp(Guid app, int indexPage, int sizePage)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllPermissionSetByApp(app, indexPage, sizePage);
            }
        }
        /// <summary>
        /// Pages like the other list members. This class does no sorting of its own.
        /// </summary>
        public override VGCraftList<Security.Permission.VGPermissionSet> FindPermissionSetByLastModification(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.FindPermissionSetByLastModification(pageIndex, pageSize);
            }
        }


        #region Credential
        /// <summary>
        /// Credential reads take a string user id. Update and delete return nothing, so the caller
        /// keeps its own credential object.
        /// </summary>
        public override VGICredentialInformation GetCredentialById(string userId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetCredentialById(userId);
            }
        }
        
        public override VGICredentialInformation CreateCredential(VGICredentialInformation credential)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateCredential(credential);
            }
        }

        public override void UpdateCredential(VGICredentialInformation credential)
        {
            using (GetNewConnectionChecker())
            {
                base.UpdateCredential(credential);
            }
        }

        public override void DeleteCredential(VGICredentialInformation credential)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteCredential(credential);
            }
        }
        #endregion

        /// <summary>
        /// Protected time hook. Even this read gets a checker scope, so looking up the time costs
        /// one checker creation and disposal, like any other query.
        /// </summary>
        protected override DateTime GetNowCore()
        {
            using (GetNewConnectionChecker())
            {
                return base.GetNowCore();
            }
        }

        /// <summary>
        /// The console flag and the three Version limits go to the base unchanged, and the upgrade
        /// action it returns is passed back as is.
        /// </summary>
        public override VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion) 
        {
            using (GetNewConnectionChecker())
            {
                return base.CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion);
            }
        }

        public override VGIRepositoryInformation CreateRepository(VGIRepositoryInformation repository) 
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateRepository(repository);
            }
        }

        public override VGIRepositoryInformation GetRepositoryInformation() 
        {
            // The trace entry is written before the checker exists, so it is recorded even if
            // creating the checker or the base call fails. ClassName supplies the class label.
            VGTrace.WriteInfo("GetRepository Information", ClassName, "GetRepositoryInformation");
            using (GetNewConnectionChecker())
            {
                return base.GetRepositoryInformation();
            }
        }

        public override VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            using (GetNewConnectionChecker())
            {
                return base.GetRepositoryStoreInformation();
            }
        }
        public override VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {



            using (GetNewConnectionChecker())
            {
                return base.UpdateRepository(repository);
            }
        }

        public override VGCraftList<VGDBUser> GetAllDBUser(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllDBUser(pageIndex, pageSize);
            }
        }

        /// <summary>
        /// Deleting the whole storage runs in one checker scope, just like a single-record call.
        /// </summary>
        public override void DeleteStorage() 
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteStorage();
            }
        }

        /// <summary>
        /// The VGEntityStorage value chooses the target for both record deletion and statistics. It
        /// is passed through without checks.
        /// </summary>
        public override void DeleteRecordsByEntity(VGEntityStorage entity) 
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteRecordsByEntity(entity);
            }
        }

        public override VGTableStatistic GetStatistic(VGEntityStorage entity) 
        {
            using (GetNewConnectionChecker())
            {
                return base.GetStatistic(entity);
            }
        }

        #region RepositoryDataInformation
        /// <summary>
        /// The three repository data members have no key argument. Create and update pass the
        /// object on, and the read takes nothing.
        /// </summary>
        public override VGIRepositoryDataInformation CreateRepositoryDataInformation(VGIRepositoryDataInformation repositoryData)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateRepositoryDataInformation(repositoryData);
            }
        }

        public override VGIRepositoryDataInformation GetRepositoryDataInformation()
        {
            using (GetNewConnectionChecker())
            {
                return base.GetRepositoryDataInformation();
            }
        }

        public override VGIRepositoryDataInformation UpdateRepositoryDataInformation(VGIRepositoryDataInformation repositoryData)
        {
            using (GetNewConnectionChecker())
            {
                return base.UpdateRepositoryDataInformation(repositoryData);
            }
        } 
        #endregion


        /// <summary>
        /// The web portal members follow the same pattern, keyed by Guid for reads. Update and
        /// delete receive the portal object as wp.
        /// </summary>
        public override VGWebPortalInformation CreateWebPortal(VGWebPortalInformation webPortal)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateWebPortal(webPortal);
            }
        }
        public override VGWebPortalInformation GetWebPortal(Guid id)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetWebPortal(id);
            }
        }
        public override VGCraftList<VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllWebPortal(pageIndex, pageSize);
            }
        }
        public override VGWebPortalInformation UpdateWebPortal(VGWebPortalInformation wp)
        {
            using (GetNewConnectionChecker())
            {
                return base.UpdateWebPortal(wp);
            }
        }
        public override void DeleteWebPortal(VGWebPortalInformation wp)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteWebPortal(wp);
            }
        }

        #region WebUserInterface

        /// <summary>
        /// The web user interface members match the portal ones. Reads are keyed by Guid, and the
        /// list takes a page index and size.
        /// </summary>
        public override VGWebUserInterfaceInformation CreateWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateWebUserInterface(userInterfaceInformation);
            }
        }
        public override VGWebUserInterfaceInformation GetWebUserInterface(Guid id)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetWebUserInterface(id);
            }
        }
        public override VGWebUserInterfaceInformation UpdateWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            using (GetNewConnectionChecker())
            {
                return base.UpdateWebUserInterface(userInterfaceInformation);
            }
        }
        public override void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteWebUserInterface(userInterfaceInformation);
            }
        }
        public override VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllWebUserInterface(pageIndex, pageSize);
            }
        }

        #endregion

        #region Permission
        /// <summary>
        /// Individual permission members are keyed by Guid. The per-application list below adds the
        /// application Guid ahead of the paging pair.
        /// </summary>
        public override VGIPermissionInformation CreatePermission(VGIPermissionInformation permission)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreatePermission(permission);
            }
        }
        public override VGIPermissionInformation GetPermission(Guid permId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetPermission(permId);
            }

        }

        public override VGIPermissionInformation UpdatePermission(VGIPermissionInformation permission)
        {

            using (GetNewConnectionChecker())
            {
                return base.UpdatePermission(permission);
            }
        }
        public override void DeletePermission(VGIPermissionInformation permission)
        {
            using (GetNewConnectionChecker())
            {
                base.DeletePermission(permission);
            }
        }

        public override VGCraftList<VGIPermissionInformation> GetAllPermission(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllPermission(pageIndex, pageSize);
            }
        }

        public override VGCraftList<VGIPermissionInformation> GetAllPermissionByApp(Guid app, int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllPermissionByApp(app, pageIndex, pageSize);
            }
        }
        #endregion
        #region Logging
        /// <summary>
        /// Each WriteLog call creates and disposes its own checker, so logging many entries means
        /// one scope per entry.
        /// </summary>
        public override void WriteLog(VGLogEntry log)
        {
            using (GetNewConnectionChecker())
            {
                base.WriteLog(log);
            }
        }

        public override void ClearLog(DateTime olderThan)
        {
            using (GetNewConnectionChecker())
            {
                base.ClearLog(olderThan);
            }
        }

        /// <summary>
        /// The application-scoped ClearLog passes the application id ahead of the cutoff. The other
        /// overload passes only the cutoff. Both pass the DateTime unchanged.
        /// </summary>
        public override void ClearLog(Guid applicationId, DateTime olderThan)
        {
            using (GetNewConnectionChecker())
            {
                base.ClearLog(applicationId, olderThan);
            }
        }

        public override VGLogEntry UpdateLog(VGLogEntry log)
        {

            using (GetNewConnectionChecker())
            {
                return base.UpdateLog(log);
            }
        }

        public override VGCraftList<VGLogEntry> FindLogEvents(VGEventLogArgs eventLogArgs)
        {
            using (GetNewConnectionChecker())
            {
                return base.FindLogEvents(eventLogArgs);
            }
        }

        /// <summary>
        /// Runs with no arguments inside a single scope, like the other schema-level members.
        /// </summary>
        public override void OptimizeLogSchema()
        {
            using (GetNewConnectionChecker())
            {
                base.OptimizeLogSchema();
            }
        }
        #endregion

        #region Monitoring
        /// <summary>
        /// Uses the same VGEventLogArgs type as FindLogEvents, but calls a different base member
        /// and returns monitoring entries.
        /// </summary>
        public override VGCraftList<VGMonitoringEntry> FindMonitoringEntries(VGEventLogArgs eventLogArgs)
        {
            using (GetNewConnectionChecker())
            {
                return base.FindMonitoringEntries(eventLogArgs);
            }
        }
        #endregion

        /// <summary>
        /// These three metadata reads take no arguments. Each opens its own checker around the base
        /// call.
        /// </summary>
        public override string GetDBUserName()
        {
            using (GetNewConnectionChecker())
            {
                return base.GetDBUserName();
            }
        }

        public override int GetNumberOfUsers()
        {
            using (GetNewConnectionChecker())
            {
                return base.GetNumberOfUsers();
            }
        }

        public override Version GetSchemaVersion()
        {
            using (GetNewConnectionChecker())
            {
                return base.GetSchemaVersion();
            }
        }

        #region USER_INTERFACES_MODULE
        /// <summary>
        /// The module members pass the isModuleDataNeeded flag along wherever the base signature
        /// has one. This class never reads the flag itself.
        /// </summary>
        public override VGModuleInformation CreateModule(VGModuleInformation module)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateModule(module);
            }
        }

        public override VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGModuleMappedProfileInformation mappedProfileAttribute)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateModuleProfileMappedAttribute(mappedProfileAttribute);
            }
        }

        public override VGModuleInformation GetModuleById(Guid moduleId, bool isModuleDataNeeded)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetModuleById(moduleId, isModuleDataNeeded);
            }
        }

        public override VGModuleSourceInformation CreateModuleSource(VGModuleSourceInformation moduleSource)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateModuleSource(moduleSource);
            }

        }
        public override VGCraftList<VGModuleInformation> GetAllModules(int pageIndex, int pageSize, bool isModuleDataNeeded)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllModules(pageIndex, pageSize, isModuleDataNeeded);
            }

        }
        /// <summary>
        /// The whole VGModuleInformation object is passed to the base as given.
        /// </summary>
        public override VGCraftList<VGModuleSourceInformation> GetModuleSourcesByModuleId(VGModuleInformation moduleId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetModuleSourcesByModuleId(moduleId);
            }

        }
        public override VGCraftList<VGModuleSourceInformation> GetAllModuleSources(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllModuleSources(pageIndex, pageSize);
            }

        }

        public override void DeleteModule(VGModuleInformation module)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteModule(module);
            }
        }


        public override VGProfileAttributeInformation CreateProfileAttribute(VGProfileAttributeInformation profile)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateProfileAttribute(profile);
            }
        }

        public override VGProfileAttributeInformation GetProfileAttributById(Guid profileAttributeId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetProfileAttributById(profileAttributeId);
            }
        }

        public override VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllProfileAttributes(pageIndex, pageSize);
            }
        }

        /// <summary>
        /// Profile values are read by string user id. SaveProfileValues near the end of the class
        /// passes the collection first and then the user id.
        /// </summary>
        public override VGProfileValueCollection GetProfileValues(string userId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetProfileValues(userId);
            }
        }

        /// <summary>
        /// Removes mappings by module Guid. Related deletes by attribute id and by mapped attribute
        /// object appear further down, each in its own scope.
        /// </summary>
        public override void DeleteProfileMappingByModuleId(Guid moduleId)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteProfileMappingByModuleId(moduleId);
            }
        }
        public override VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByModuleID(Guid moduleId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllModuleProfileMappedAttributesByModuleID(moduleId);
            }
        }
        public override VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllModuleProfileMappedAttributesByProfileAttributeID(profileAttributeID);
            }
        }

        public override void DeleteProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteProfileAttribute(profileAttribute);
            }
        }


        /// <summary>
        /// Takes no arguments and runs in one scope, so whatever the base removes is done within a
        /// single checker.
        /// </summary>
        public override void DeleteMultiProfileValuesForContextualGroups()
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteMultiProfileValuesForContextualGroups();
            }
        }
        #region Role PROFILE INFORMATION
        /// <summary>
        /// The role profile attribute members take the information object for create, update and
        /// delete, and a page index and size for the list.
        /// </summary>
        public override VGRoleProfileAttributeInformation CreateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateRoleProfileAttribute(roleProfileAttributeInformation);
            }
        }
        public override VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            using (GetNewConnectionChecker())
            {
                return base.UpdateRoleProfileAttribute(roleProfileAttributeInformation);
            }
        }
        public override void DeleteRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteRoleProfileAttribute(roleProfileAttributeInformation);
            }
        }
        public override VGCraftList<VGRoleProfileAttributeInformation> GetAllRoleProfileAttributes(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllRoleProfileAttributes(pageIndex, pageSize);
            }

        }
        #endregion

        #region GROUP PROFILE INFORMATION

        /// <summary>
        /// The group profile attribute members mirror the role ones, with the same argument shapes.
        /// </summary>
        public override VGGroupProfileAttributeInformation CreateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation) 
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateGroupProfileAttribute(groupProfileAttributeInformation);
            }
        }
        public override VGCraftList<VGGroupProfileAttributeInformation> GetAllGroupProfileAttributes(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllGroupProfileAttributes(pageIndex, pageSize);
            }
        }
        public override VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            using (GetNewConnectionChecker())
            {
                return base.UpdateGroupProfileAttribute(groupProfileAttributeInformation);
            }

        }
        public override void DeleteGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteGroupProfileAttribute(groupProfileAttributeInformation);
            }
        }    

        #endregion

        #endregion

        #region WORK FLOW

        #region process

        /// <summary>
        /// Workflow processes can be read by Guid or by name. Each lookup is a separate base call
        /// in its own scope.
        /// </summary>
        public override VGWorkFlowProcessInformation CreateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateWorkFlowProcess(processInfo);
            }
        }

        public override VGWorkFlowProcessInformation UpdateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            using (GetNewConnectionChecker())
            {
                return base.UpdateWorkFlowProcess(processInfo);
            }
            
        }
       
        public override VGCraftList<VGWorkFlowProcessInformation> GetAllWorkFlowProcesses(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllWorkFlowProcesses(pageIndex, pageSize);
            }
        }

        /// <summary>
        /// Process instances are paged separately from process definitions. Deleting and saving
        /// instances use the members below.
        /// </summary>
        public override VGCraftList<VGWorkFlowProcessInstanceInformation> GetAllWorkFlowProcessInstances(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllWorkFlowProcessInstances(pageIndex, pageSize);
            }
        }

        public override VGWorkFlowProcessInformation GetWorkFlowProcess(Guid id)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetWorkFlowProcess(id);
            }   
        }

        public override VGWorkFlowProcessInformation GetWorkFlowProcessByName(string name)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetWorkFlowProcessByName(name);
            }
        }

        public override void DeleteWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteWorkFlowProcess(processInfo);
            }
        }

        public override void DeleteWorkFlowProcessInstance(VGWorkFlowProcessInstanceInformation processInstanceInfo)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteWorkFlowProcessInstance(processInstanceInfo);
            }
           
        }
		
		/// <summary>
		/// Returns the instance the base gives back, following the same pattern as the other save
		/// members.
		/// </summary>
		public override VGWorkFlowProcessInstanceInformation SaveProcessInstance(VGWorkFlowProcessInstanceInformation processInstance)
        {
			using (GetNewConnectionChecker())
            {
                return base.SaveProcessInstance(processInstance);
            }
		}

        #endregion

        #region workFlow data
         /// <summary>
         /// Workflow data, SMTP data and workflow server data each have a get and an update pair
         /// that take no key. Each call runs in its own scope.
         /// </summary>
         public override VGWorkFlowDataInformation GetWorkFlowData()
         {
             using (GetNewConnectionChecker())
             {
                 return base.GetWorkFlowData();
             }
         }

         public override void SaveWorkFlowData(VGWorkFlowDataInformation workFlowData)
         {
             using (GetNewConnectionChecker())
             {
                 base.SaveWorkFlowData(workFlowData);
             }
             
         }
        #endregion

        #region smtp data
         public override VGSmtpDataInformation GetSmtpData()
         {
             using (GetNewConnectionChecker())
             {
                 return base.GetSmtpData();
             }
         }

         public override void UpdateSmtpData(VGSmtpDataInformation smtpData)
         {
             using (GetNewConnectionChecker())
             {
                 base.UpdateSmtpData(smtpData);
             }
         }
        #endregion
    
        #region WorkFlow Server data
        public override VGWorkFlowServerDataInformation GetWorkFlowServerData()
        {
            using (GetNewConnectionChecker())
            {
                return base.GetWorkFlowServerData();
            }
        }

        public override void UpdateWorkFlowServerData(VGWorkFlowServerDataInformation workFlowServerData)
        {
            using (GetNewConnectionChecker())
            {
                base.UpdateWorkFlowServerData(workFlowServerData);
            }
        }


        #endregion
		
        #endregion
	

        #region VGDistributedTransientData

        /// <summary>
        /// Transient entries are addressed by a type string and a key string, and both are passed
        /// on unchanged. Neither is checked here.
        /// </summary>
        public override VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetDistributedTransientData(type, key);
            }
        }
		
        public override void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            using (GetNewConnectionChecker())
            {
                base.SetDistributedTransientData(distributedTransientData);
            }
        }

        public override VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllDistributedTransientData();
            }
        }

        public override void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteDistributedTransientData(distributedTransientData);
            }
        }

        /// <summary>
        /// Expired entries are removed by type string only. No expiry time is computed or passed
        /// from this class.
        /// </summary>
        public override void DeleteExpiredDistributedTransientDataByType(string transientDataType)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteExpiredDistributedTransientDataByType(transientDataType);
            }
        }
        #endregion

        #region IBP

        /// <summary>
        /// The component mapping is read by a string id and saved as a whole information object.
        /// </summary>
        public override VGPBPSDBItemsToComponentsMappingsInformation GetDBItemsToComponentsMapping(string id)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetDBItemsToComponentsMapping(id);
            }
        }

        public override void SaveDBItemsToComponentsMapping(VGPBPSDBItemsToComponentsMappingsInformation componentMappings)
        {
            using (GetNewConnectionChecker())
            {
                base.SaveDBItemsToComponentsMapping(componentMappings);
            }
        }

        #endregion

        #region Custom Identity Server Client

        /// <summary>
        /// The identity app client members follow the create, read, page, update and delete
        /// pattern, with reads keyed by Guid.
        /// </summary>
        public override VGIdentityAppClientInformation CreateIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateIdentityAppClient(appClientInformation);
            }
        }

        public override void DeleteIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteIdentityAppClient(appClientInformation);
            }
        }

        public override VGCraftList<VGIdentityAppClientInformation> GetAllIdentityAppClients(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllIdentityAppClients(pageIndex, pageSize);
            }
        }

        public override VGIdentityAppClientInformation GetIdentityAppClient(Guid appClientId)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetIdentityAppClient(appClientId);
            }
        }

        public override VGIdentityAppClientInformation UpdateIdentityAppClient(VGIdentityAppClientInformation appClientInformation)
        {
            using (GetNewConnectionChecker())
            {
                return base.UpdateIdentityAppClient(appClientInformation);
            }
        }

        #endregion

        #region VGDistributedIdentityServer

        /// <summary>
        /// The identity server members use the same pattern. The list and single-item reads take
        /// paging values or a Guid.
        /// </summary>
        public override VGIdentityServerInformation CreateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            using (GetNewConnectionChecker())
            {
                return base.CreateIdentityServer(serverInformation);
            }
        }

        public override void DeleteIdentityServer(VGIdentityServerInformation serverInformation)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteIdentityServer(serverInformation);
            }
        }

        public override VGIdentityServerInformation UpdateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            using (GetNewConnectionChecker())
            {
                return base.UpdateIdentityServer(serverInformation);
            }
        }

        public override VGCraftList<VGIdentityServerInformation> GetAllIdentitySever(int pageIndex, int pageSize)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetAllIdentitySever(pageIndex, pageSize);
            }
        }
		
		 public override VGIdentityServerInformation GetIdentitySever(Guid serverId) 
        {
            using (GetNewConnectionChecker())
            {
                return base.GetIdentitySever(serverId);
            }
        }

        /// <summary>
        /// Writing the last-updated marker and reading it back are separate members, so a caller
        /// that writes and then reads gets two separate scopes.
        /// </summary>
        public override void UpdateIdentityServerDetailsLastUpdatedData()
        {
            using (GetNewConnectionChecker())
            {
                base.UpdateIdentityServerDetailsLastUpdatedData();
            }
        }

        public override DateTime GetIdentityServerDetailsLastUpdated()
        {
            using (GetNewConnectionChecker())
            {
                return base.GetIdentityServerDetailsLastUpdated();
            }
        }

        #endregion

        #region MFA Policy

        /// <summary>
        /// The MFA policy is read by Guid and written as a whole object, each in its own scope.
        /// </summary>
        public override VGIMFAPolicyInformation GetMFAPolicy(Guid id)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetMFAPolicy(id);
            }
        }

        public override void SetMFAPolicy(VGIMFAPolicyInformation mfaPolicy)
        {
            using (GetNewConnectionChecker())
            {
                base.SetMFAPolicy(mfaPolicy);
            }
        }

        #endregion
		
        /// <summary>
        /// The profile-mapping deletes differ only in what identifies the target: the mapped
        /// attribute object here, and a Guid in the next member.
        /// </summary>
        public override void DeleteModuleProfileMappedAttribute(VGModuleMappedProfileInformation vgMappedProfileAttribute)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteModuleProfileMappedAttribute(vgMappedProfileAttribute);
            }
        }

        public override void DeleteProfileMappedAttributeByVGAttributeId(Guid vgProfileAttributeId)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteProfileMappedAttributeByVGAttributeId(vgProfileAttributeId);
            }
        }

        /// <summary>
        /// Takes the profile attribute object, not a user id, and passes it to the base unchanged.
        /// </summary>
        public override void DeleteProfileValue(VGProfileAttributeInformation profileAttribute)
        {
            using (GetNewConnectionChecker())
            {
                base.DeleteProfileValue(profileAttribute);
            }
        }

        public override VGProfileValueCollection SaveProfileValues(VGProfileValueCollection vgProfileValueCollection, string userId)
        {
            using (GetNewConnectionChecker())
            {
                return base.SaveProfileValues(vgProfileValueCollection, userId);
            }
        }

        /// <summary>
        /// Update passes the isModuleDataNeeded flag on together with the module, in the same order
        /// as the base signature.
        /// </summary>
        public override VGModuleInformation UpdateModule(VGModuleInformation module, bool isModuleDataNeeded)
        {
            using (GetNewConnectionChecker())
            {
                return base.UpdateModule(module, isModuleDataNeeded);
            }

        }

        public override VGModuleMappedProfileInformation UpdateModuleProfileMappedAttribute(VGModuleMappedProfileInformation mappedProfileAttribute)
        {
            using (GetNewConnectionChecker())
            {
                return base.UpdateModuleProfileMappedAttribute(mappedProfileAttribute);
            }
        }

        public override VGProfileAttributeInformation UpdateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            using (GetNewConnectionChecker())
            {
                return base.UpdateProfileAttribute(profileAttribute);
            }

        }

        /// <summary>
        /// The usingCache flag is passed on. This class keeps no cache of its own, so the flag's
        /// effect depends on the base member.
        /// </summary>
        public override VGIApplicationInformation GetApplication(Guid id, bool usingCache)
        {
            using (GetNewConnectionChecker())
            {
                return base.GetApplication(id, usingCache);
            }

        }

        /// <summary>
        /// Reads the entry list with no arguments. Single entries are updated by the next member,
        /// and the list is refreshed by the last one, each in its own scope.
        /// </summary>
        public override VGIdentityServeryEntryList GetIdentityServerEntryList()
        {
            using (GetNewConnectionChecker())
            {
                return base.GetIdentityServerEntryList();
            }

        }

        public override void UpdateIdentityServerEntry(VGIdentityServeryEntry identityServerEntry)
        {
            using (GetNewConnectionChecker())
            {
                base.UpdateIdentityServerEntry(identityServerEntry);
            }
        }

        /// <summary>
        /// Takes no arguments and runs in one checker scope, like the other refresh and maintenance
        /// members in this class.
        /// </summary>
        public override void RefreshIdentityServerEntries()
        {
            using (GetNewConnectionChecker())
            {
                base.RefreshIdentityServerEntries();
            }
        }

        #endregion
    }
}
