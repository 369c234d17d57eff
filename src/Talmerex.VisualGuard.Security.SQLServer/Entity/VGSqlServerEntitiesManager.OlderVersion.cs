/*
 * Serves as the SQL Server factory for the repository's entity managers. Each protected override
 * creates a new SQL Server implementation of one manager interface and hands it the connection
 * this object holds. Nothing is cached here, so every call yields a fresh manager, and managers
 * derived from VGSqlServerEntityManagerBase, such as the domain manager, start with their cached
 * connection string and statistic table info empty. All managers built by one instance receive the
 * same connection object, so their commands come from that one connection.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.Groups;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Principal;
using Talmerex.VisualGuard.Security.Profiles;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    internal sealed class VGSqlServerEntitiesManager : VGEntitiesManagerBase<VGSQLServerRepositoryConnection>
    {
        #region Constructor

        /// <summary>
        /// The connection goes to the base class, and the factory methods read it back through
        /// this.Connection.
        /// </summary>
        internal VGSqlServerEntitiesManager(VGSQLServerRepositoryConnection conn) : base(conn)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Each call returns a new instance, so a caller that needs the same manager twice should
        /// keep the reference it got.
        /// </summary>
        protected override VGIPermissionSetEntityManager GetPermissionSetManager()
        {
            return new VGSqlServerPermissionSetEntityManager(this.Connection);
        }

        protected override VGIEntityManager<VGIApplicationInformation> GetApplicationManager()
        {
            return new VGSqlServerApplicationEntityManager(this.Connection);
        }

        /// <summary>
        /// The interface name puts Folder before Permission while the class name reverses them,
        /// which matters when searching for the implementation.
        /// </summary>
        protected override VGIPermissionFolderEntityManager GetPermissionFolderManager()
        {
            return new VGSqlServerFolderPermissionEntityManager(this.Connection);
        }

        protected override Talmerex.VisualGuard.Security.CraftSystem.entity.VGIEntityManager<Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation> GetAdfsManager()
        {
            return new VGSqlServerAdfsEntityManager(this.Connection);
        }

        protected override VGIPermissionEntityManager GetPermissionManager()
        {
            return new VGSqlServerPermissionEntityManager(this.Connection);
        }

        protected override VGIEntityManager<VGICredentialInformation> GetCredentialManager()
        {
            return new VGSqlServerCredentialEntityManager(this.Connection);
        }

        protected override Talmerex.VisualGuard.Security.CraftSystem.entity.VGIEntityManager<Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation> GetWebPortalManager()
        {
            return new VGSqlServerWebPortalEntityManager(this.Connection);
        }

        protected override Talmerex.VisualGuard.Security.CraftSystem.entity.VGIEntityManager<Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation> GetWebUserInterfaceManager()
        {
            return new VGSqlServerWebUserInterfaceEntityManager(this.Connection);
        }

        protected override VGIGroupEntityManager GetGroupManager()
        {
            return new VGSqlServerGroupEntityManager(this.Connection);
        }

        protected override VGITokenEntityManager GetTokenManager()
        {
            return new VGSqlServerTokenEntityManager(this.Connection);
        }

        /// <summary>
        /// The domain manager created here turns on encryption for its serialized Data column in
        /// its own constructor.
        /// </summary>
        protected override VGIDomainEntityManager GetDomainManager()
        {
            return new VGSqlServerDomainEntityManager(this.Connection);
        }

        protected override VGIRoleEntityManager GetRoleManager()
        {
            return new VGSqlServerRoleEntityManager(this.Connection);
        }

        protected override VGIRepositoryEntityManager GetRepositoryManager()
        {
            return new VGSqlServerRepositoryEntityManager(this.Connection);
        }

        /// <summary>
        /// The log-event interface is implemented by a class whose name swaps the two words,
        /// EventLog rather than LogEvent.
        /// </summary>
        protected override VGILogEventEntityManager GetLogEventManager()
        {
            return new VGSqlServerEventLogEntityManager(this.Connection);
        }

        protected override VGIPrincipalEntityManager GetPrincipalManager()
        {
            return new VGSqlServerPrincipalEntityManager(this.Connection);
        }

        protected override VGIModuleEntityManager GetModuleManager()
        {
            return new VGSqlServerModuleEntityManager(this.Connection);
        }

        protected override VGSecurityEntityManager GetSecurityManager()
        {
            return new VGSqlServerSecurityEntityManager(this.Connection);
        }

        protected override VGIProfileEntityManager GetProfileManager()
        {
            return new VGSqlServerProfileEntityManager(this.Connection);
        }

        protected override VGIProfileValueEntityManager GetProfileValueManager()
        {
            return new VGSqlServerProfileValueEntityManager(this.Connection);
        }

        /// <summary>
        /// The interface name leaves out Entity while the implementing class keeps it.
        /// </summary>
        protected override VGIProfileMappingManager GetProfileMappingManager()
        {
            return new VGSqlServerProfileMappingEntityManager(this.Connection);
        }

        protected override VGIRepositoryDataInformationEntityManager GetRepositoryDataManager()
        {
            return new VGSqlServerRepositoryDataEntityManager(this.Connection);
        }

        protected override VGIRoleProfileEntityManager GetRoleProfileManager()
        {
            return new VGSqlServerRoleProfileEntityManager(this.Connection);
        }

        protected override VGIGroupProfileEntityManager GetGroupProfileManager()
        {
            return new VGSqlServerGroupProfileEntityManager(this.Connection);
        }

        protected override VGIWorkFlowEntityManager GetWorkFlowManager()
        {
            return new VGSqlServerWorkFlowEntityManager(this.Connection);
        }

        protected override VGIWorkFlowProcessInstanceEntityManager GetWorkFlowProcessInstanceManager()
        {
            return new VGSqlServerWorkFlowProcessInstanceEntityManager(this.Connection);
        }

        /// <summary>
        /// The identity-related factory methods start with GetVG, unlike the rest; each override
        /// must match the base method's name and return type exactly, as C# requires.
        /// </summary>
        protected override Talmerex.VisualGuard.Security.CraftSystem.entity.VGIIdentityServerEntityManager GetVGIdentityServerManager()
        {
            return new VGSqlServerIdentityServerEntityManager(this.Connection);
        }

        protected override Talmerex.VisualGuard.Security.CraftSystem.entity.VGIIdentityAppClientEntityManager GetVGIdentityAppClientManager()
        {
            return new VGSqlServerIdentityAppClientEntityManager(this.Connection);
        }

        protected override Talmerex.VisualGuard.Security.CraftSystem.entity.VGIAuthenticationOptionEntityManager GetVGAuthenticationOptionManager()
        {
            return new VGSqlServerAuthenticationOptionEntityManager(this.Connection);
        }

        protected override VGIDistributedTransientDataEntityManager GetVGDistributedTransientDataManager()
        {
            return new VGSqlServerDistributedTransientDataEntityManager(this.Connection);
        }

        #endregion
    }
}
