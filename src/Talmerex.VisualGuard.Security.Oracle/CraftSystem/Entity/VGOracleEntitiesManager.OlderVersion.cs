using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.WebPortal;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.entity
{
    /// <summary>
    /// Oracle factory for every record manager; each getter builds a new manager bound to the same
    /// connection.
    /// </summary>
    internal class VGOracleEntitiesManager : VGEntitiesManagerBase<VGOracleRepositoryConnection>
    {
        /// <summary>
        /// All managers created here share this one connection, and with it its schema and
        /// serializer.
        /// </summary>
        internal VGOracleEntitiesManager(VGOracleRepositoryConnection conn)
            : base(conn)
        {
        }

        /// <summary>
        /// Get the permission set manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIPermissionSetEntityManager GetPermissionSetManager()
        {
            // A fresh instance is built on each call; no manager is cached by this class.
            return new VGOraclePermissionSetEntityManager(Connection);

        }

        /// <summary>
        /// Get the Application Manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIEntityManager<VGIApplicationInformation> GetApplicationManager()
        {
            return new VGOracleApplicationEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the Permission Folder Manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIPermissionFolderEntityManager GetPermissionFolderManager()
        {
            return new VGOracleFolderPermissionEntityManager(this.Connection);

        }

        /// <summary>
        /// The ADFS server records get their own Oracle manager like every other record type.
        /// </summary>
        protected override VGIEntityManager<VGAdfsServerInformation> GetAdfsManager()
        {
            return new VGOracleAdfsEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the Permission Manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIPermissionEntityManager GetPermissionManager()
        {
            return new VGOraclePermissionEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the credential manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIEntityManager<VGICredentialInformation> GetCredentialManager()
        {
            // Credential records go through their own manager, sharing the same connection as the
            // rest.
            return new VGOracleCredentialEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the WebPortal Manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIEntityManager<VGWebPortalInformation> GetWebPortalManager()
        {
            return new VGOracleWebPortalEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the WebUserInterfaceInformation Manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIEntityManager<VGWebUserInterfaceInformation> GetWebUserInterfaceManager()
        {
            return new VGOracleWebUserInterfaceEntityManager(this.Connection);
        }
        /// <summary>
        /// Get the group manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIGroupEntityManager GetGroupManager()
        {
            return new VGOracleGroupEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the token manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGITokenEntityManager GetTokenManager()
        {
            return new VGOracleTokenEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the domain manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIDomainEntityManager GetDomainManager()
        {
            // The domain manager turns on encryption of its serialized data in its own
            // constructor.
            return new VGOracleDomainEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the Role information maanger to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIRoleEntityManager GetRoleManager()
        {
            return new VGOracleRoleEntityManager(this.Connection);
        }

        /// <summary>
        /// Get the Repository manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIRepositoryEntityManager GetRepositoryManager()
        {
            return new VGOracleRepositoryEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the EventLog manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGILogEventEntityManager GetLogEventManager()
        {
            return new VGOracleEventLogEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the Principal manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIPrincipalEntityManager GetPrincipalManager()
        {
            return new VGOraclePrincipalEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the Module manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIModuleEntityManager GetModuleManager()
        {
            return new VGOracleModuleEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the Security Manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGSecurityEntityManager GetSecurityManager()
        {
            // The only getter that returns a concrete class rather than an interface.
            return new VGOracleSecurityEntityManager(this.Connection);
        }

        /// <summary>
        /// Get the Profile manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIProfileEntityManager GetProfileManager()
        {
            return new VGOracleProfileEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the ProfileValue manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIProfileValueEntityManager GetProfileValueManager()
        {
            return new VGOracleProfileValueEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the Profile Mapping manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIProfileMappingManager GetProfileMappingManager()
        {
            return new VGOracleProfileMappingEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the repository data manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIRepositoryDataInformationEntityManager GetRepositoryDataManager()
        {
            return new VGOracleRepositoryDataEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the role profile manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIRoleProfileEntityManager GetRoleProfileManager()
        {
            return new VGOracleRoleProfileEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the group profile manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIGroupProfileEntityManager GetGroupProfileManager()
        {
            return new VGOracleGroupProfileEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the Workflow manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIWorkFlowEntityManager GetWorkFlowManager()
        {
            return new VGOracleWorkFlowEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the WorkFlow Process Instance Manager to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIWorkFlowProcessInstanceEntityManager GetWorkFlowProcessInstanceManager()
        {
            return new VGOracleWorkFlowProcessInstanceEntityManager(this.Connection);

        }

        /// <summary>
        /// Get the IdentityServer manager entity to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIIdentityServerEntityManager GetVGIdentityServerManager()
        {
            // Each identity-related record type has a dedicated Oracle manager.
            return new VGOracleIdentityServerEntityManager(this.Connection);
        }

        /// <summary>
        /// Get the IdentityAppClient manager entity to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIIdentityAppClientEntityManager GetVGIdentityAppClientManager()
        {
            return new VGOracleIdentityAppClientEntityManager(this.Connection);
        }

        /// <summary>
        /// Get the AuthenticationOption manager entity to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIAuthenticationOptionEntityManager GetVGAuthenticationOptionManager()
        {
            return new VGOracleAuthenticationOptionEntityManager(this.Connection);
        }

        /// <summary>
        /// Get the DistributedTransientDataManager entity to access the repository
        /// </summary>
        /// <returns></returns>
        protected override VGIDistributedTransientDataEntityManager GetVGDistributedTransientDataManager()
        {
            // Transient distributed data is stored through the same connection as persistent
            // records.
            return new VGOracleDistributedTransientDataEntityManager(this.Connection);
        }
    }
}
