/*
 * Supplies the SQL Server implementation of each entity manager that VGEntitiesManagerBase asks
 * for, by overriding its factory methods. Each override constructs a new manager object over the
 * single VGSQLServerRepositoryConnection given to the constructor. All managers produced by one
 * instance therefore share that connection and any state it holds. None of the overrides here
 * keeps the object it returns.
 */
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.WebPortal;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Represents an entities manager for SqlServer repository.
    /// </summary>
    internal sealed class VGSqlServerEntitiesManager : VGEntitiesManagerBase<VGSQLServerRepositoryConnection>
    {
        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGSqlServerEntitiesManager"/> class.
        /// </summary>
        /// <param name="conn">The connection.</param>
        internal VGSqlServerEntitiesManager(VGSQLServerRepositoryConnection conn)
            : base(conn)
        {
        }
        #endregion

        #region Get Section

        /// <summary>
        /// Every override follows the same pattern: it constructs the SQL Server manager with
        /// Connection and returns it as the type the base class declares. Changing which SQL Server
        /// class serves an entity means changing the matching override.
        /// </summary>
        protected override VGIPermissionSetEntityManager GetPermissionSetManager()
        {
            return new VGSqlServerPermissionSetEntityManager(Connection);
        }

        protected override VGIEntityManager<VGIApplicationInformation> GetApplicationManager()
        {
            return new VGSqlServerApplicationEntityManager(Connection);
        }

        protected override VGIPermissionFolderEntityManager GetPermissionFolderManager()
        {
            // The class returned here is named FolderPermission, while the method says
            // PermissionFolder; searches for either name should allow for the swapped order.
            return new VGSqlServerFolderPermissionEntityManager(Connection);
        }

        protected override VGIEntityManager<VGAdfsServerInformation> GetAdfsManager()
        {
            return new VGSqlServerAdfsEntityManager(Connection);
        }

        protected override VGIPermissionEntityManager GetPermissionManager()
        {
            return new VGSqlServerPermissionEntityManager(Connection);
        }

        protected override VGIEntityManager<VGICredentialInformation> GetCredentialManager()
        {
            // Credential storage gets its own manager over the same connection, like every other
            // entity type in this class.
            return new VGSqlServerCredentialEntityManager(Connection);
        }

        protected override VGIEntityManager<VGWebPortalInformation> GetWebPortalManager()
        {
            return new VGSqlServerWebPortalEntityManager(Connection);
        }

        protected override VGIEntityManager<VGWebUserInterfaceInformation> GetWebUserInterfaceManager()
        {
            return new VGSqlServerWebUserInterfaceEntityManager(Connection);
        }

        protected override VGIGroupEntityManager GetGroupManager()
        {
            return new VGSqlServerGroupEntityManager(Connection);
        }

        protected override VGITokenEntityManager GetTokenManager()
        {
            return new VGSqlServerTokenEntityManager(Connection);
        }

        protected override VGIDomainEntityManager GetDomainManager()
        {
            // The domain manager built here passes useEncryption true to its base, so the objects
            // it saves go through Connection.Serialize with encryption requested.
            return new VGSqlServerDomainEntityManager(Connection);
        }

        protected override VGIRoleEntityManager GetRoleManager()
        {
            return new VGSqlServerRoleEntityManager(Connection);
        }

        protected override VGIRepositoryEntityManager GetRepositoryManager()
        {
            return new VGSqlServerRepositoryEntityManager(Connection);
        }

        protected override VGILogEventEntityManager GetLogEventManager()
        {
            // The returned class is named EventLog, while the method says LogEvent; they are the
            // same pairing.
            return new VGSqlServerEventLogEntityManager(Connection);
        }

        protected override VGIPrincipalEntityManager GetPrincipalManager()
        {
            return new VGSqlServerPrincipalEntityManager(Connection);
        }

        protected override VGIModuleEntityManager GetModuleManager()
        {
            return new VGSqlServerModuleEntityManager(Connection);
        }

        /// <summary>
        /// The declared return type is VGSecurityEntityManager rather than a name with the VGI
        /// prefix used by most overrides here.
        /// </summary>
        protected override VGSecurityEntityManager GetSecurityManager()
        {
            return new VGSqlServerSecurityEntityManager(Connection);
        }

        protected override VGIProfileEntityManager GetProfileManager()
        {
            return new VGSqlServerProfileEntityManager(Connection);
        }

        protected override VGIProfileValueEntityManager GetProfileValueManager()
        {
            return new VGSqlServerProfileValueEntityManager(Connection);
        }

        protected override VGIProfileMappingManager GetProfileMappingManager()
        {
            // Profile mappings, values and role or group profiles each come from a separate
            // manager, all over the same connection.
            return new VGSqlServerProfileMappingEntityManager(Connection);
        }

        protected override VGIRepositoryDataInformationEntityManager GetRepositoryDataManager()
        {
            return new VGSqlServerRepositoryDataEntityManager(Connection);
        }

        protected override VGIRoleProfileEntityManager GetRoleProfileManager()
        {
            return new VGSqlServerRoleProfileEntityManager(Connection);
        }

        protected override VGIGroupProfileEntityManager GetGroupProfileManager()
        {
            return new VGSqlServerGroupProfileEntityManager(Connection);
        }

        protected override VGIWorkFlowEntityManager GetWorkFlowManager()
        {
            return new VGSqlServerWorkFlowEntityManager(Connection);
        }

        protected override VGIWorkFlowProcessInstanceEntityManager GetWorkFlowProcessInstanceManager()
        {
            return new VGSqlServerWorkFlowProcessInstanceEntityManager(Connection);
        }

        /// <summary>
        /// From here on the method names carry a VG prefix after Get, unlike the overrides above.
        /// The pattern of returning a new manager over Connection is unchanged.
        /// </summary>
        protected override VGIIdentityServerEntityManager GetVGIdentityServerManager()
        {
            return new VGSqlServerIdentityServerEntityManager(Connection);
        }

        protected override VGIIdentityAppClientEntityManager GetVGIdentityAppClientManager()
        {
            return new VGSqlServerIdentityAppClientEntityManager(Connection);
        }

        protected override VGIAuthenticationOptionEntityManager GetVGAuthenticationOptionManager()
        {
            return new VGSqlServerAuthenticationOptionEntityManager(Connection);
        }

        protected override VGIDistributedTransientDataEntityManager GetVGDistributedTransientDataManager()
        {
            // Transient data shared between processes goes through the same SQL Server connection
            // as the other entities.
            return new VGSqlServerDistributedTransientDataEntityManager(Connection);
        }

        protected override VGIAuthenticationRequestEntityManager GetVGAuthenticationRequestManager()
        {
            return new VGSqlServerAuthenticationRequestEntityManager(Connection);
        }

        #endregion
    }
}
