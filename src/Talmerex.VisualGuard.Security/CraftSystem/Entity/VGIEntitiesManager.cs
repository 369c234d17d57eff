namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System.Diagnostics.CodeAnalysis;
    using Talmerex.VisualGuard.Security.ADFS;
    using Talmerex.VisualGuard.Security.App;
    using Talmerex.VisualGuard.Security.Authentication;
    using Talmerex.VisualGuard.Security.Domain;
    using Talmerex.VisualGuard.Security.Folder;
    using Talmerex.VisualGuard.Security.Group;
    using Talmerex.VisualGuard.Security.IdentityModule.Profile;
    using Talmerex.VisualGuard.Security.IdentityServer;
    using Talmerex.VisualGuard.Security.Logging;
    using Talmerex.VisualGuard.Security.Module;
    using Talmerex.VisualGuard.Security.Permission;
    using Talmerex.VisualGuard.Security.Role;
    using Talmerex.VisualGuard.Security.UserInterface;
    using Talmerex.VisualGuard.Security.UserProfile;
    using Talmerex.VisualGuard.Security.VGDistributedTransientData;
    using Talmerex.VisualGuard.Security.WebPortal;
    using Talmerex.VisualGuard.Security.WorkFlow;

    /// <summary>
    /// Represents the API for entities manager.
    /// </summary>
    public interface VGIEntitiesManager
    {
        #region Properties

        /// <summary>
        /// Gets the security.
        /// </summary>
        /// <value>The security.</value>
        VGSecurityEntityManager Security { get; }

        /// <summary>
        /// Gets the permission set.
        /// </summary>
        /// <value> The permission set. </value>
        VGIPermissionSetEntityManager PermissionSet { get; }

        /// <summary>
        /// Gets the permission folder.
        /// </summary>
        /// <value> The permission folder. </value>
        VGIPermissionFolderEntityManager PermissionFolder { get; }

        /// <summary>
        /// Gets the application.
        /// </summary>
        /// <value> The application . </value>
        VGIEntityManager<VGIApplicationInformation> Application { get; }

        /// <summary>
        /// Gets the ADFS Server.
        /// </summary>
        /// <value>The ADFS Server.</value>
        VGIEntityManager<VGAdfsServerInformation> Adfs { get; }

        /// <summary>
        /// Gets the permission.
        /// </summary>
        /// <value> The permission. </value>
        VGIPermissionEntityManager Permission { get; }

        /// <summary>
        /// Gets the credential.
        /// </summary>
        /// <value> The credential. </value>
        VGIEntityManager<VGICredentialInformation> Credential { get; }

        /// <summary>
        /// Gets the web portal.
        /// </summary>
        /// <value> The web portal. </value>
        VGIEntityManager<VGWebPortalInformation> WebPortal { get; }

        /// <summary>
        /// Gets the web user interface.
        /// </summary>
        /// <value> The web user interface. </value>
        VGIEntityManager<VGWebUserInterfaceInformation> WebUserInterface { get; }

        /// <summary>
        /// Gets the role.
        /// </summary>
        /// <value> The role. </value>
        VGIRoleEntityManager Role { get; }

        /// <summary>
        /// Gets the group.
        /// </summary>
        /// <value> The group. </value>
        VGIGroupEntityManager Group { get; }

        /// <summary>
        /// Gets the work flow.
        /// </summary>
        /// <value> The work flow. </value>
        VGIWorkFlowEntityManager WorkFlow { get; }

        /// <summary>
        /// Gets the work flow process instance.
        /// </summary>
        /// <value> The work flow process instance. </value>
        VGIWorkFlowProcessInstanceEntityManager WorkFlowProcessInstance { get; }

        /// <summary>
        /// Gets the token.
        /// </summary>
        /// <value> The token. </value>
        VGITokenEntityManager Token { get; }

        /// <summary>
        /// Gets the domain.
        /// </summary>
        /// <value> The domain. </value>
        VGIDomainEntityManager Domain { get; }

        /// <summary>
        /// Gets the repository.
        /// </summary>
        /// <value> The repository. </value>
        VGIRepositoryEntityManager Repository { get; }

        /// <summary>
        /// Gets the repository data.
        /// </summary>
        /// <value> The repository data. </value>
        VGIRepositoryDataInformationEntityManager RepositoryData { get; }

        /// <summary>
        /// Gets the distributed transient data.
        /// </summary>
        /// <value>The distributed transient data.</value>
        VGIDistributedTransientDataEntityManager DistributedTransientData { get; }

        /// <summary>
        /// Gets the authentication request.
        /// </summary>
        /// <value>The authentication request.</value>
        VGIAuthenticationRequestEntityManager AuthenticationRequest { get; }

        /// <summary>
        /// Gets the log event.
        /// </summary>
        /// <value> The log event . </value>
        VGILogEventEntityManager LogEvent { get; }

        /// <summary>
        /// Gets the principal.
        /// </summary>
        /// <value>The principal.</value>
        VGIPrincipalEntityManager Principal { get; }

        /// <summary>
        /// Gets the module.
        /// </summary>
        /// <value>The module.</value>
        VGIModuleEntityManager Module { get; }

        /// <summary>
        /// Gets the profile.
        /// </summary>
        /// <value>The profile.</value>
        VGIProfileEntityManager Profile { get; }

        /// <summary>
        /// Gets the profile values.
        /// </summary>
        /// <value>The profile values.</value>
        VGIProfileValueEntityManager ProfileValues { get; }

        /// <summary>
        /// Gets the profile mapping.
        /// </summary>
        /// <value>The profile mapping.</value>
        VGIProfileMappingManager ProfileMapping { get; }

        /// <summary>
        /// Gets the role profile.
        /// </summary>
        /// <value>The role profile.</value>
        VGIRoleProfileEntityManager RoleProfile { get; }

        /// <summary>
        /// Gets the group profile.
        /// </summary>
        /// <value>The group profile.</value>
        VGIGroupProfileEntityManager GroupProfile { get; }

        /// <summary>
        /// Gets the VGIdentityServer.
        /// </summary>
        /// <value>The VGIdentityServer.</value>
        VGIIdentityServerEntityManager VGIdentityServer { get; }

        /// <summary>
        /// Gets the VGIdentityAppClient.
        /// </summary>
        /// <value>The VGIdentityAppClient.</value>
        VGIIdentityAppClientEntityManager VGIdentityAppClient { get; }

        /// <summary>
        /// Gets the VGAuthenticationOption.
        /// </summary>
        /// <value>The VGAuthenticationOption.</value>
        VGIAuthenticationOptionEntityManager VGAuthenticationOption { get; }
        #endregion Properties
    }
}
