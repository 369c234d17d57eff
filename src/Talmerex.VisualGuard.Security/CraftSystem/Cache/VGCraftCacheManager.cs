/*
 * Caches repository data for the craft system: principal records, permission and resource-action
 * tables keyed by Guid, groups, the repository description, cryptography providers, open
 * connection and transaction pairs, and query definitions. Callers fill one slot at a time through
 * the overloaded SaveToContext methods and read it back through the public properties. Writes to
 * most slots take one of a set of static lock objects, one per kind of data. Because these locks
 * are static, a write on one instance blocks the same kind of write on every other instance.
 * DeleteCache drops the principal, permission and group data and leaves the other slots as they
 * are.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.User;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.CraftSystem.Cache
{
    public partial class VGCraftCacheManager
    {
        #region Utils

        /// <summary>
        /// Selects which principal cache SavePrincipal writes to; the three values map to the
        /// IPrincipals, PrincipalStates and PrincipalAppInfos caches.
        /// </summary>
        private enum VGCraftCacheManagerPrincipalType
        {
            IPrincipal = 0,

            PrincipalState,

            PrincipalAppInfo
        }


        #endregion
        #region Fields

        #endregion

        #region Properties

        /// <summary>
        /// Each lock object is created once in the static constructor and serializes one kind of
        /// write across all instances, for example every repository save or every query save.
        /// </summary>
        private static readonly Object _lockCache;
        private static readonly Object _lockObjectCrypto;
        private static readonly Object _lockObjectTransaction;
        private static readonly Object _lockRepository;
        private static readonly Object _lockPermission;
        private static readonly Object _lockControllers;
        private static readonly Object _lockTables;
        private static readonly Object _lockQueries;

        static VGCraftCacheManager()
        {

            VGCraftCacheManager._lockCache = new Object();
            VGCraftCacheManager._lockObjectCrypto = new Object();
            VGCraftCacheManager._lockObjectTransaction = new Object();
            VGCraftCacheManager._lockRepository = new Object();
            VGCraftCacheManager._lockPermission = new Object();
            VGCraftCacheManager._lockControllers = new Object();
            VGCraftCacheManager._lockTables = new Object();
            VGCraftCacheManager._lockQueries = new Object();
        }

        /// <summary>
        /// Each of the three principal caches is constructed with 100; the other caches use their
        /// default constructors. RepositoryAutoUpgradeLastCheck starts at DateTime.MinValue, and
        /// Cryptography stays null until a key container is saved.
        /// </summary>
        public VGCraftCacheManager()
        {
            this.ADConnectionParams = new VGCraftCacheADConnectionParams();
            this.Connections = new VGCraftCacheOpenedConnections();
            this.DBObject = new VGCraftCacheDBObject();
            this.EmailMessages = new VGCraftCacheEmailMessages();
            this.EntraConnParams = new VGCraftCacheEntraConnParams();
            this.IPrincipals = new VGCraftCachePrincipal<VGIPrincipalInformation>(100);
            this.PrincipalAppInfos = new VGCraftCachePrincipal<VGPrincipalApplicationInfo>(100);
            this.PrincipalStates = new VGCraftCachePrincipal<VGPrincipalStateChangedEventArgs>(100);
            this.PswTimes = new VGCraftCacheLoginModeExpirationTime();
            this.RepositoryAutoUpgradeLastCheck = DateTime.MinValue;
            this.Cryptography = null;
        }

        public VGICraftCryptography Cryptography { get; set; }

        public VGIRepositoryInformation Repository { get; set; }

        /// <summary>
        /// The dictionary is created lazily by SaveToContextResourceAction and set back to null by
        /// DeleteCache, so a reader can find it null.
        /// </summary>
        public Dictionary<Guid, IVGICollection<VGIResourceActionInformation>> TResourceActions
        {
            get
            {


                return this._TResourceActions;

            }
            set
            {


                this._TResourceActions = value;

            }
        }

        /// <summary>
        /// Created lazily by the permission SaveToContext overload and nulled by DeleteCache;
        /// readers must handle null.
        /// </summary>
        public Dictionary<Guid, IVGICollection<VGIPermission>> TPermissions
        {
            get
            {


                return this._TPermissions;

            }
            set
            {


                this._TPermissions = value;

            }
        }

        /// <summary>
        /// Replaced as a whole list by SaveToContextControllerGroup and set to null by DeleteCache.
        /// </summary>
        public List<VGIGroupInformation> Groups
        {
            get
            {

                return this._groups;

            }
            set
            {


                this._groups = value;

            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Empties the IPrincipal and principal-state caches and drops the permission,
        /// resource-action and group tables. Repository, Cryptography, Connections, query and
        /// app-info data are kept.
        /// </summary>
        public void DeleteCache()
        {
            this.IPrincipals.Clear();
            this.PrincipalStates.Clear();
            this.TResourceActions = null;
            this.TPermissions = null;
            this.Groups = null;
        }

        #region IPrincipal

        public void SaveToContext(VGIPrincipalInformation principalInfo)
        {

            this.SavePrincipal(VGCraftCacheManager.VGCraftCacheManagerPrincipalType.IPrincipal, null, principalInfo);

        }

        public void SaveToContext(VGPrincipalStateChangedEventArgs args)
        {
            this.SavePrincipal(VGCraftCacheManager.VGCraftCacheManagerPrincipalType.PrincipalState, args, null);

        }

        public void SaveToContext(VGPrincipalApplicationInfo args)
        {
            this.SavePrincipal(VGCraftCacheManager.VGCraftCacheManagerPrincipalType.PrincipalAppInfo, args, null);

        }


        /// <summary>
        /// Stores a principal record under the string form of the principal's Id. Each caller fills
        /// one of the two argument slots and leaves the other null. NullReferenceException is
        /// thrown only when both are null.
        /// </summary>
        private void SavePrincipal(VGCraftCacheManager.VGCraftCacheManagerPrincipalType type, VGPrincipalStateChangedEventArgs args1, VGIPrincipalInformation args2)
        {
            if (args1 == null && args2 == null)
                throw new NullReferenceException("args");
            switch (type)
            {
                case VGCraftCacheManager.VGCraftCacheManagerPrincipalType.IPrincipal:
                    this.IPrincipals.Set(args2.Id.ToString(), args2);
                    break;
                case VGCraftCacheManager.VGCraftCacheManagerPrincipalType.PrincipalState:
                    // State-change events are keyed by the Id of the principal they carry, so they
                    // share key values with the IPrincipal cache but live in a separate cache.
                    this.PrincipalStates.Set(args1.PrincipalInformation.Id.ToString(), args1);
                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        #endregion


        #region crypto

        /// <summary>
        /// A null container is ignored and leaves any existing Cryptography in place. Otherwise a
        /// new VGCraftCryptography is built from both the asymmetric and the symmetric provider
        /// that the container creates.
        /// </summary>
        public void SaveToContext(VGICryptoServiceProviderKeyContainer container)
        {
            if (container != null)
            {
                lock (VGCraftCacheManager._lockObjectCrypto)
                {
                    this.Cryptography = new VGCraftCryptography(container.CreateAsymetricServiceProvider(), container.CreateSymetricServiceProvider());
                }
            }
        }

        #endregion

        #region SQLTransaction

        /// <summary>
        /// Pairs are keyed by connection string, so connections with the same string share one
        /// slot. When the transaction is null, nothing is stored.
        /// </summary>
        public void SaveToContext(System.Data.Common.DbTransaction transaction, System.Data.Common.DbConnection connection)
        {
            lock (VGCraftCacheManager._lockObjectTransaction)
            {
                if (transaction != null)
                {
                    this.Connections.Set(connection.ConnectionString, new KeyValuePair<System.Data.Common.DbConnection, System.Data.Common.DbTransaction>(connection, transaction));
                }
            }
        }

        /// <summary>
        /// Removes any entry under the same connection string first, then stores the new connection
        /// and transaction pair under that string.
        /// </summary>
        public void UpdateTransactionConnection(System.Data.Common.DbTransaction transaction, System.Data.Common.DbConnection connection)
        {
            if (this.Connections.IsContain(connection.ConnectionString) == true)
            {
                this.Connections.Remove(connection.ConnectionString);
            }

            this.Connections.Set(connection.ConnectionString, new KeyValuePair<System.Data.Common.DbConnection, System.Data.Common.DbTransaction>(connection, transaction));

        }

        #endregion

        #region Repository controller

        public void SaveToContext(VGIRepositoryInformation information)
        {
            lock (VGCraftCacheManager._lockRepository)
            {
                this.Repository = information;
            }
        }

        #endregion

        #region Permission controller

        /// <summary>
        /// The key must parse as a Guid, or Guid.Parse throws FormatException. The dictionary is
        /// created under a lock on this instance, then the entry is added under the shared
        /// permission lock. Dictionary.Add throws ArgumentException for a Guid already present, so
        /// each key can be saved once until DeleteCache clears the table.
        /// </summary>
        public void SaveToContext(String key, IVGICollection<VGIPermission> information)
        {
            lock (this)
            {
                if (this.TPermissions == null)
                {
                    this.TPermissions = new Dictionary<Guid, IVGICollection<VGIPermission>>();
                }
            }
            lock (VGCraftCacheManager._lockPermission)
            {
                this.TPermissions.Add(Guid.Parse(key), information);
            }
        }

        /// <summary>
        /// Follows the same steps as the permission overload and uses the same static permission
        /// lock. A repeated Guid therefore throws ArgumentException here too.
        /// </summary>
        public void SaveToContextResourceAction(String key, IVGICollection<VGIResourceActionInformation> information)
        {
            lock (this)
            {
                if (this.TResourceActions == null)
                {
                    this.TResourceActions = new Dictionary<Guid, IVGICollection<VGIResourceActionInformation>>();
                }
            }
            lock (VGCraftCacheManager._lockPermission)
            {
                this.TResourceActions.Add(Guid.Parse(key), information);
            }

        }

        #endregion

        #region Controllers

        /// <summary>
        /// Writes to the same IPrincipal cache and key as SaveToContext(VGIPrincipalInformation),
        /// but holds the controllers lock while it does.
        /// </summary>
        public void SaveToContextPrincipalController(VGIPrincipalInformation principalInfo)
        {
            lock (VGCraftCacheManager._lockControllers)
            {
                this.IPrincipals.Set(principalInfo.Id.ToString(), principalInfo);
            }
        }

        public void SaveToContextControllerGroup(List<VGIGroupInformation> information)
        {
            lock (VGCraftCacheManager._lockControllers)
            {
                this.Groups = information;
            }

        }

        #endregion

        #region DBManager

        /// <summary>
        /// Replaces the whole tables schema under the tables lock.
        /// </summary>
        public void SaveToContext(VGCraftTablesSchema information)
        {

            lock (VGCraftCacheManager._lockTables)
            {
                this.TablesShemaCraft = information;
            }

        }



        /// <summary>
        /// QueryCraft is created on first use inside the queries lock. Dictionary.Add throws
        /// ArgumentException when a key is saved a second time.
        /// </summary>
        public void SaveToContext(String key, VGQueries query)
        {
            lock (VGCraftCacheManager._lockQueries)
            {
                if (this.QueryCraft == null)
                {
                    this.QueryCraft = new Dictionary<String, VGQueries>();
                }

                this.QueryCraft.Add(key, query);
            }
        }

        #endregion

        #endregion
    }
}
