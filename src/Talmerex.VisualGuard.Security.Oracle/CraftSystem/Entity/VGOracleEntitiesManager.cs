/*
 * Supplies the Oracle implementation of each entity manager that VGEntitiesManagerBase asks for,
 * so the generic base can run against the Oracle repository connection. Every override builds a
 * new manager over the inherited Connection. This class holds no state of its own, so when and how
 * often each accessor is called, and whether results are reused, is decided outside this class.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.Module;


namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// The type argument makes Connection a VGOracleRepositoryConnection, which is the type every
    /// Oracle manager constructor here requires.
    /// </summary>
    internal class VGOracleEntitiesManager : VGEntitiesManagerBase<VGOracleRepositoryConnection>
    {
        #region Init

        /// <summary>
        /// Only forwards the connection to the base. All accessors below read it back through
        /// Connection.
        /// </summary>
        internal VGOracleEntitiesManager(VGOracleRepositoryConnection conn) : base(conn) { }

        #endregion


        #region Manager Accessor

        /// <summary>
        /// Every accessor follows this pattern: each call constructs a new manager, so two calls
        /// return two distinct instances sharing one connection.
        /// </summary>
        protected override VGIPermissionSetEntityManager GetPermissionSetManager()
        {
            return new VGOraclePermissionSetEntityManager(Connection);
        }

        /// <summary>
        /// This manager, like the ADFS, credential, web portal and web user interface managers, is
        /// exposed through the generic VGIEntityManager&lt;T&gt; interface. Callers therefore reach
        /// only its generic operations.
        /// </summary>
        protected override VGIEntityManager<VGIApplicationInformation> GetApplicationManager()
        {
            return new VGOracleApplicationEntityManager(Connection);
        }

        protected override VGIPermissionFolderEntityManager GetPermissionFolderManager()
        {
            // The folder manager is built from VGOracleFolderPermissionEntityManager and handed
            // back as VGIPermissionFolderEntityManager.
            return new VGOracleFolderPermissionEntityManager(Connection);
        }

        protected override VGIEntityManager<VGAdfsServerInformation> GetAdfsManager()
        {
            return new VGOracleAdfsEntityManager(Connection);
        }

        protected override VGIPermissionEntityManager GetPermissionManager()
        {
            return new VGOraclePermissionEntityManager(Connection);
        }

        protected override VGIEntityManager<VGICredentialInformation> GetCredentialManager()
        {
            return new VGOracleCredentialEntityManager(Connection);
        }


        protected override VGIEntityManager<VGWebPortalInformation> GetWebPortalManager()
        {
            return new VGOracleWebPortalEntityManager(Connection);
        }


        protected override VGIEntityManager<VGWebUserInterfaceInformation> GetWebUserInterfaceManager()
        {
            return new VGOracleWebUserInterfaceEntityManager(Connection);
        }

        protected override VGIGroupEntityManager GetGroupManager()
        {
            return new VGOracleGroupEntityManager(Connection);
        }

        protected override VGITokenEntityManager GetTokenManager()
        {
            return new VGOracleTokenEntityManager(Connection);
        }

        /// <summary>
        /// Returns the domain manager, whose rows keep encrypted credentials in a serialized blob.
        /// Callers see it only as VGIDomainEntityManager.
        /// </summary>
        protected override VGIDomainEntityManager GetDomainManager()
        {
            return new VGOracleDomainEntityManager(Connection);
        }


        protected override VGIRoleEntityManager GetRoleManager()
        {
            return new VGOracleRoleEntityManager(Connection);
        }


        protected override VGIRepositoryEntityManager GetRepositoryManager()
        {
            return new VGOracleRepositoryEntityManager(Connection);
        }


        protected override VGILogEventEntityManager GetLogEventManager()
        {
            return new VGOracleEventLogEntityManager(Connection);
        }


        protected override VGIPrincipalEntityManager GetPrincipalManager()
        {
            return new VGOraclePrincipalEntityManager(Connection);
        }


        protected override VGIModuleEntityManager GetModuleManager()
        {
            return new VGOracleModuleEntityManager(Connection);
        }


        /// <summary>
        /// Unlike its neighbours, this accessor returns the class type VGSecurityEntityManager
        /// rather than an interface, so the Oracle manager must derive from that class.
        /// </summary>
        protected override VGSecurityEntityManager GetSecurityManager()
        {
            return new VGOracleSecurityEntityManager(Connection);
        }


        protected override VGIProfileEntityManager GetProfileManager()
        {
            return new VGOracleProfileEntityManager(Connection);
        }


        protected override VGIProfileValueEntityManager GetProfileValueManager()
        {
            return new VGOracleProfileValueEntityManager(Connection);
        }


        /// <summary>
        /// Built the same way as the other accessors. The blank line before the closing brace has
        /// no effect.
        /// </summary>
        protected override VGIProfileMappingManager GetProfileMappingManager()
        {
            return new VGOracleProfileMappingEntityManager(Connection);

        }


        protected override VGIRepositoryDataInformationEntityManager GetRepositoryDataManager()
        {
            return new VGOracleRepositoryDataEntityManager(Connection);
        }


        protected override VGIRoleProfileEntityManager GetRoleProfileManager()
        {
            return new VGOracleRoleProfileEntityManager(Connection);
        }

        protected override VGIGroupProfileEntityManager GetGroupProfileManager()
        {
            return new VGOracleGroupProfileEntityManager(Connection);
        }


        protected override VGIWorkFlowEntityManager GetWorkFlowManager()
        {
            return new VGOracleWorkFlowEntityManager(Connection);
        }


        protected override VGIWorkFlowProcessInstanceEntityManager GetWorkFlowProcessInstanceManager()
        {
            return new VGOracleWorkFlowProcessInstanceEntityManager(Connection);
        }

        /// <summary>
        /// The identity and authentication accessors from here on follow the GetVG... names
        /// declared in the base, but build their managers the same way.
        /// </summary>
        protected override VGIIdentityServerEntityManager GetVGIdentityServerManager()
        {
            return new VGOracleIdentityServerEntityManager(Connection);
        }
        protected override VGIIdentityAppClientEntityManager GetVGIdentityAppClientManager()
        {
            return new VGOracleIdentityAppClientEntityManager(Connection);
        }

        protected override VGIAuthenticationOptionEntityManager GetVGAuthenticationOptionManager()
        {
            return new VGOracleAuthenticationOptionEntityManager(Connection);
        }
        protected override VGIAuthenticationRequestEntityManager GetVGAuthenticationRequestManager()
        {
            return new VGOracleAuthenticationRequestEntityManager(Connection);
        }
        /// <summary>
        /// Returns the manager for distributed transient data, again a new instance over the shared
        /// connection.
        /// </summary>
        protected override VGIDistributedTransientDataEntityManager GetVGDistributedTransientDataManager()
        {
            return new VGOracleDistributedTransientDataEntityManager(Connection);
        }

        #endregion
    }
}
