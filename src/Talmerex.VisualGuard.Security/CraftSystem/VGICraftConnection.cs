using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.CraftSystem.Common;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Token;
using System;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
	

	/// <summary>
	/// Represent the craft connection.
	/// </summary>
	interface VGICraftConnection
	{
		/// <summary>
		/// Clone the connection.
		/// </summary>
		/// <returns>The cloned connection.</returns>
		VGICraftConnection Clone(VGSecurityRuntime runtime);

		/// <summary>
		/// Gets the cache.
		/// </summary>
		/// <value>The cache.</value>
		VGCraftCacheManager Cache { get; }

		/// <summary>
		/// Gets the connection that allows work on the database.
		/// </summary>
		/// <returns>The connection that allows work on the database.</returns>
		VGICraftConnectionLink GetConnectionLink();

		/// <summary>
		/// Gets the type of the connection.
		/// </summary>
		VGConnectionType ConnectionType { get; }

		/// <summary>
		/// Gets a ticket based on a credential.
		/// </summary>
		/// <param name="credential">The credential to use during authentication.</param>
		/// <returns> the authentication response.</returns>
		VGAuthentificationCraftResponse Authentication(VGAuthenticationRequest credential);

		/// <summary>
		/// Validates the credential.
		/// </summary>
		/// <param name="credential">The credential.</param>
		/// <returns>True if the credential is valid; False otherwise.</returns>
		bool ValidateCredential(VGCredentialData credential);

		/// <summary>
		/// Gets the authorization.
		/// </summary>
		/// <param name="authorizationRequest">The authorization request.</param>
		/// <returns>Authorization details.</returns>
		VGCraftAuthorizationTransfer GetAuthorization(VGCraftAuthorizationRequest authorizationRequest);

		/// <summary>
		/// Makes a custom action.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <returns>The result of actions.</returns>
		VGICraftCustomAction<VGCraftCustomActionType> MakeCustomAction(VGICraftCustomAction<VGCraftCustomActionType> action);

		/// <summary>
		/// Updates the authorization.
		/// </summary>
		/// <param name="update">The update.</param>
		/// <returns>The result.</returns>
		VGCraftAuthorizationTransfer UpdateAuthorization(VGCraftAuthorizationUpdate update);

		/// <summary>
		/// Deploys the action.
		/// </summary>
		/// <param name="deployParams">The deploy params.</param>
		/// <returns>The result.</returns>
		VGCraftDeployAction DeployAction(VGCraftDeployAction deployParams);

		/// <summary>
		/// Initializes the specified action.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <returns>The result.</returns>
		VGICraftCustomAction<VGCraftCustomInitialize> Initialize(VGICraftCustomAction<VGCraftCustomInitialize> action);

		/// <summary>
		/// Gets the repository.
		/// </summary>
		/// <returns>The repository.</returns>
		VGIRepositoryInformation GetRepository();

		/// <summary>
		/// Updates the repository.
		/// </summary>
		/// <param name="repository">The repository.</param>
		/// <returns>The update repository (with the ciID).</returns>
		VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository);

		/// <summary>
		/// Updates the password policy.
		/// </summary>
		/// <param name="passwordPolicy">The password policy.</param>
		/// <returns>The update repository (with the new password policy).</returns>
		VGIRepositoryInformation UpdatePasswordPolicy(VGPasswordPolicyData passwordPolicy);

		/// <summary>
		/// Gets the repository store information.
		/// </summary>
		/// <returns>The repository store information.</returns>
		VGRepositoryStoreInformation GetRepositoryStoreInformation();

		/// <summary>
		/// Deletes the repository.
		/// </summary>
		/// <param name="repository">The repository.</param>
		/// <param name="type">The type.</param>
		void DeleteRepository(VGIRepositoryInformation repository, VGConnectionType type);

		/// <summary>
		/// Checks the repository.
		/// </summary>
		/// <param name="checkForConsole">if set to <c>true</c> [for console].</param>
		/// <param name="minimumSchemaVersion">Minimum schema version.</param>
		/// <param name="minimumSchemaVersionForConsole">Minimum schema version for console.</param>
		/// <param name="minimumRepositoryVersion">Minimum repository version.</param>
		/// <returns>The upgrade action.</returns>
		VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion);

		/// <summary>
		/// Migrates the repository.
		/// </summary>
		void MigrateRepository();

		/// <summary>
		/// Gets the schema version.
		/// </summary>
		/// <returns>The schema version.</returns>
		Version GetSchemaVersion();

		/// <summary>
		/// Resets the security.
		/// </summary>
		void ResetSecurity();

		/// <summary>
		/// Determines whether this instance is online.
		/// </summary>
		/// <returns>True if the server is OK; False otherwise.</returns>
		bool IsOnline();

		/// <summary>
		/// Gets the system time of the server.
		/// </summary>
		DateTime GetNow();

		/// <summary>
		/// Gets the DB users.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> the db user list.</returns>
		VGCraftList<VGDBUser> GetAllDBUser(int pageIndex, int pageSize);

		/// <summary>
		/// Gets the statistic.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns> the statistic result.</returns>
		VGTableStatistic GetStatistic(VGEntityStorage entity);

		/// <summary>
		/// Validates the token.
		/// </summary>
		/// <param name="token">The token.</param>
		/// <returns>True if the token is valid; False otherwise.</returns>
		bool ValidateToken(VGToken token);

		/// <summary>
		/// Makes a custom action on token.
		/// </summary>
		/// <param name="customAction">The action.</param>
		/// <returns>The result of actions.</returns>
		VGICraftCustomAction<VGCraftCustomTokenType> MakeCustomActionToken(VGICraftCustomAction<VGCraftCustomTokenType> customAction);

		/// <summary>
		/// Gets the user id by token.
		/// </summary>
		/// <param name="token">The token.</param>
		/// <returns> the the user id.</returns>
		string GetUserIdByToken(VGToken token);

		/// <summary>
		/// Deletes the token.
		/// </summary>
		/// <param name="token">The token.</param>
		void DeleteToken(VGToken token);

		/// <summary>
		/// Deletes all token by user id.
		/// </summary>
		/// <param name="userId">The user id.</param>
		void DeleteAllTokenByUserId(string userId);

		/// <summary>
		/// Gets the amount of the controlled VGTokens.
		/// </summary>
		/// <param name="customAction">the custom action to get the amount of the controlled VGTokens.</param>
		/// <returns> the amount of the controlled VGTokens.</returns>
		VGCraftList<VGTokenData> GetAllVGTokens(VGICraftCustomAction<VGCraftCustomTokenGet> customAction);

		/// <summary>
		/// Gets the amount of the controlled VGTokens.
		/// </summary>
		/// <param name="customAction">the custom action to get the amount of the controlled VGTokens.</param>
		/// <returns>The amount of the controlled VGTokens.</returns>
		VGICraftCustomAction<VGCraftCustomTokenCount> GetVGTokenCount(VGICraftCustomAction<VGCraftCustomTokenCount> customAction);

		/// <summary>
		/// Gets the VG token details.
		/// </summary>
		/// <param name="tokenData">The token data.</param>
		/// <returns> the details of the token.</returns>
		VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData);

		/// <summary>
		/// Deletes the VG tokens.
		/// </summary>
		/// <param name="tokenData">The token data.</param>
		void DeleteVGToken(VGTokenData tokenData);

		/// <summary>
		/// Creates the Adfs server.
		/// </summary>
		/// <param name="adfsServer">The Adfs server information.</param>
		/// <returns> the Result of the Newly Created adfsServer.</returns>
		Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation CreateAdfsServer(Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation adfsServer);

		/// <summary>
		/// Updates the Adfs server.
		/// </summary>
		/// <param name="adfsServer">The Adfs server information.</param>
		/// <returns> the Result updated ADFS Server.</returns>
		Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation UpdateAdfsServer(Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation adfsServer);

		/// <summary>
		/// Deletes the Adfs server.
		/// </summary>
		/// <param name="adfsServer">The Adfs server information.</param>
		void DeleteAdfsServer(Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation adfsServer);

		/// <summary>
		/// Gets an Adfs server.
		/// </summary>
		/// <param name="id">The Adfs server id.</param>
		/// <returns> the Adfs server information.</returns>
		Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation GetAdfsServer(Guid id);

		/// <summary>
		/// Gets all Adfs server .
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> the all adfs server.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize);

		/// <summary>
		/// Creates a new web portal.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="url">The URL.</param>
		/// <returns> of the web portal since it can be modified by the server.</returns>
		Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation CreateWebPortal(string name, string url);

		/// <summary>
		/// Updates the web portal.
		/// </summary>
		/// <param name="webPortal">The web portal.</param>
		/// <returns> of the web portal since it can be modified by the server.</returns>
		Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation UpdateWebPortal(Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation webPortal);

		/// <summary>
		/// Deletes the web portal.
		/// </summary>
		/// <param name="webPortal">The web portal.</param>
		void DeleteWebPortal(Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation webPortal);

		/// <summary>
		/// Gets all the web portal.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> the list of the user interface.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize);

		/// <summary>
		/// Gets a web portal.
		/// </summary>
		/// <param name="id">The identifier.</param>
		/// <returns> the web portal.</returns>
		Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation GetWebPortal(Guid id);

		/// <summary>
		/// Creates a permission.
		/// </summary>
		/// <param name="permParam">The permission parameter.</param>
		/// <returns> The created permission.</returns>
		Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation CreatePermission(VGCraftFinderParams<VGPermissionCreator> permParam);

		/// <summary>
		/// Gets a permission with an id.
		/// </summary>
		/// <param name="id">The permission to get.</param>
		/// <returns> The permission.</returns>
		Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation GetPermissionById(Guid id);

		/// <summary>
		/// Updates a permission.
		/// </summary>
		/// <param name="perm">The updated permission.</param>
		/// <returns> the Updated permission.</returns>
		Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation UpdatePermission(Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation perm);

		/// <summary>
		/// Deletes a permission.
		/// </summary>
		/// <param name="perm">The updated permission.</param>
		void DeletePermission(Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation perm);

		/// <summary>
		/// Gets the permissions.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> the list of permission.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation> GetAllPermission(int pageIndex, int pageSize);

		/// <summary>
		/// Gets all the permissions in the repository.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> list of permission.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation> GetAllPermissionByAppId(Guid appId, int pageIndex, int pageSize);

		/// <summary>
		/// Creates a folder with parent folder undefined.
		/// </summary>
		/// <param name="appId">The application (container of the folder).</param>
		/// <param name="parent">The parent folder.</param>
		/// <param name="name">The folder's name.</param>
		/// <param name="description">The folder description.</param>
		/// <returns> The created folder.</returns>
		Talmerex.VisualGuard.Security.Folder.VGFolderInformation CreatePermissionFolder(Guid appId, Guid parent, string name, string description);

		/// <summary>
		/// Updates a folder.
		/// </summary>
		/// <param name="folder">The folder to update.</param>
		/// <returns> The created folder.</returns>
		Talmerex.VisualGuard.Security.Folder.VGFolderInformation UpdatePermissionFolder(Talmerex.VisualGuard.Security.Folder.VGFolderInformation folder);

		/// <summary>
		/// Deletes a folder with a folder.
		/// </summary>
		/// <param name="folder">The folder to update.</param>
		void DeletePermissionFolder(Talmerex.VisualGuard.Security.Folder.VGFolderInformation folder);

		/// <summary>
		/// Gets a PermissionFolder with a Url.
		/// </summary>
		/// <param name="folderId">The folder id of the PermissionFolder to find.</param>
		/// <returns> The matching folder.</returns>
		Talmerex.VisualGuard.Security.Folder.VGFolderInformation GetPermissionFolder(Guid folderId);

		/// <summary>
		/// Gets the all the folders.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> the list of folder.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Folder.VGFolderInformation> GetAllFolder(int pageIndex, int pageSize);

		/// <summary>
		/// Gets the all the folders.
		/// </summary>
		/// <param name="app">The application (container of the folder).</param>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> the list of folder.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Folder.VGFolderInformation> GetAllFolderByAppId(Guid app, int pageIndex, int pageSize);

		/// <summary>
		/// Gets the permission set.
		/// </summary>
		/// <param name="permSetParam">The permission set parameter been finder in the permission set parameter.</param>
		/// <returns> list of set of permissions(group of permissions).</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Permission.VGPermissionSet> FindPermissionSet(VGCraftFinderParams<VGPermissionSetFinder> permSetParam);

		/// <summary>
		/// Creates a permission set.
		/// </summary>
		/// <param name="permSetParam">The permission set parameter been created.</param>
		/// <returns> the Created permission.</returns>
		Talmerex.VisualGuard.Security.Permission.VGPermissionSet CreatePermissionSet(VGCraftFinderParams<VGPermissionSetCreator> permSetParam);

		/// <summary>
		/// Updates a permission set.
		/// </summary>
		/// <param name="permSet">The updated permission set.</param>
		/// <returns> the Updated permission set.</returns>
		Talmerex.VisualGuard.Security.Permission.VGPermissionSet UpdatePermissionSet(Talmerex.VisualGuard.Security.Permission.VGPermissionSet permSet);

		/// <summary>
		/// Deletes a permission set.
		/// </summary>
		/// <param name="permSet">The updated permission set.</param>
		void DeletePermissionSet(Talmerex.VisualGuard.Security.Permission.VGPermissionSet permSet);

		/// <summary>
		/// Gets a permission set.
		/// </summary>
		/// <param name="permId">The id of the permission set to get.</param>
		/// <returns> the Permission set.</returns>
		Talmerex.VisualGuard.Security.Permission.VGPermissionSet GetPermissionSetById(Guid permId);

		/// <summary>
		/// Gets all permission sets.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> list of all permission set.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Permission.VGPermissionSet> GetAllPermissionSet(int pageIndex, int pageSize);

		/// <summary>
		/// Makes a custom action on a permission custom action.
		/// </summary>
		/// <param name="customAction">The custom action.</param>
		/// <returns> the result of a permission set custom action.</returns>
		VGICraftCustomAction<VGCraftCustomActionPermissionSet> MakeCustomActionPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction);

		/// <summary>
		/// Creates a role.
		/// </summary>
		/// <param name="role">The role.</param>
		/// <returns> the created role.</returns>
		Talmerex.VisualGuard.Security.Role.VGIRoleInformation CreateRole(Talmerex.VisualGuard.Security.Role.VGIRoleInformation role);

		/// <summary>
		/// Updates the role.
		/// </summary>
		/// <param name="role">The role.</param>
		/// <returns> The updated role.</returns>
		Talmerex.VisualGuard.Security.Role.VGIRoleInformation UpdateRole(Talmerex.VisualGuard.Security.Role.VGIRoleInformation role);

		/// <summary>
		/// Deletes the role.
		/// </summary>
		/// <param name="role">The role.</param>
		void DeleteRole(Talmerex.VisualGuard.Security.Role.VGIRoleInformation role);

		/// <summary>
		/// Gets the role.
		/// </summary>
		/// <param name="roleId">The role id.</param>
		/// <returns> the role related to the id.</returns>
		Talmerex.VisualGuard.Security.Role.VGIRoleInformation GetRole(Guid roleId);

		/// <summary>
		/// Gets all roles by application.
		/// </summary>
		/// <param name="appId">The application.</param>
		/// <returns> all role by one application.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Role.VGIRoleInformation> GetAllRoleByApplication(Guid appId);

		/// <summary>
		/// Gets all role.
		/// </summary>
		/// <returns> all the role.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Role.VGIRoleInformation> GetAllRole();

		/// <summary>
		/// Finds all roles according to the role param.
		/// </summary>
		/// <param name="roleParam">The role parameter to target the criteria for the DAO.</param>
		/// <returns> the all role corresponding to the role param.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Role.VGIRoleInformation> FindRoles(VGCraftFinderParams<VGRoleFinder> roleParam);

		/// <summary>
		/// Makes a custom action on a Role.
		/// </summary>
		/// <param name="customAction">The custom action.</param>
		/// <returns> the result of a Role custom action.</returns>
		VGICraftCustomAction<VGCraftCustomActionRole> MakeCustomActionRole(VGICraftCustomAction<VGCraftCustomActionRole> customAction);

		/// <summary>
		/// Creates the role profile attribute.
		/// </summary>
		/// <param name="roleProfileAttributeInformation">The role profile attribute information.</param>
		/// <returns> the created role profile attribute.</returns>
		Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation CreateRoleProfileAttribute(Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation roleProfileAttributeInformation);

		/// <summary>
		/// Updates the role profile attribute.
		/// </summary>
		/// <param name="roleProfileAttributeInformation">The role profile attribute information.</param>
		/// <returns> the updated role profile attribute.</returns>
		Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation roleProfileAttributeInformation);

		/// <summary>
		/// Deletes the role profile attribute.
		/// </summary>
		/// <param name="roleProfileAttributeInformation">The role profile attribute information.</param>
		void DeleteRoleProfileAttribute(Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation roleProfileAttributeInformation);

		/// <summary>
		/// Makes a custom action on a profile attribute.
		/// </summary>
		/// <param name="customAction">The custom action.</param>
		/// <returns> the result of a profile attribute custom action.</returns>
		VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> MakeCustomActionRoleProfileAttribute(VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> customAction);

		/// <summary>
		/// Makes a custom action on a Auditing Event Log.
		/// </summary>
		/// <param name="action">The custom action.</param>
		/// <returns> the result of a Auditing Event Log custom action.</returns>
		VGICraftCustomAction<VGCraftCustomActionAuditing> MakeCustomActionAuditing(VGICraftCustomAction<VGCraftCustomActionAuditing> action);

		/// <summary>
		/// Creates a non secure application.
		/// </summary>
		/// <param name="application">The application to create.</param>
		/// <returns> the remote definition of the application just created.</returns>
		Talmerex.VisualGuard.Security.App.VGIApplicationInformation CreateApplication(Talmerex.VisualGuard.Security.App.VGIApplicationInformation application);

		/// <summary>
		/// Gets all the application.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> all the application.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.App.VGIApplicationInformation> GetAllApplication(int pageIndex, int pageSize);

		/// <summary>
		/// Deletes an Application with it's application id.
		/// </summary>
		/// <param name="appId">The id of the Application to delete.</param>
		void DeleteApplicationById(Guid appId);

		/// <summary>
		/// Updates the application.
		/// </summary>
		/// <param name="app">The application to update.</param>
		/// <returns> the result of the updated application.</returns>
		Talmerex.VisualGuard.Security.App.VGIApplicationInformation UpdateApplication(Talmerex.VisualGuard.Security.App.VGIApplicationInformation app);

		/// <summary>
		/// Gets an application with the application id.
		/// </summary>
		/// <param name="appid">The application id.</param>
		/// <param name="useUnsecure">If set to <c>true</c> the appid can specify an unsecure application.</param>
		/// <returns> the Application.</returns>
		Talmerex.VisualGuard.Security.App.VGIApplicationInformation GetApplication(Guid appid, bool useUnsecure);

		/// <summary>
		/// Creates the new version of the application and duplicates all the permissions from an old application to the new one.
		/// </summary>
		/// <param name="application">The application to create.</param>
		/// <param name="version">The version of the application.</param>
		/// <returns> the created application</returns>
		Talmerex.VisualGuard.Security.App.VGIApplicationInformation CreateApplicationNewVersion(Talmerex.VisualGuard.Security.App.VGIApplicationInformation application, Version version);

		/// <summary>
		/// Creates a principal.
		/// </summary>
		/// <param name="principal">The principal.</param>
		/// <param name="group">The group.</param>
		/// <returns> The principal being created.</returns>
		VGCraftPrincipal CreatePrincipal(VGCraftPrincipal principal, Talmerex.VisualGuard.Security.Group.VGGroupInformation group);

		/// <summary>
		/// Updates a principal.
		/// </summary>
		/// <param name="principal">The principal.</param>
		/// <returns> The updated principal.</returns>
		VGCraftPrincipal UpdatePrincipal(VGCraftPrincipal principal);

		/// <summary>
		/// Gets a principal with user id.
		/// </summary>
		/// <param name="userId">The userId of the user to find.</param>
		/// <param name="withCredential">Flag to have credential in the principal.</param>
		/// <returns> the Matching principal.</returns>
		VGCraftPrincipal GetPrincipal(string userId, bool withCredential);

		/// <summary>
		/// Deletes a principal.
		/// </summary>
		/// <param name="principal">The principal.</param>
		void DeletePrincipal(VGCraftPrincipal principal);

		/// <summary>
		/// Findes a principal.
		/// </summary>
		/// <param name="param">The param.</param>
		/// <returns> The matching user list.</returns>
		VGCraftList<VGCraftPrincipal> FindUsers(VGCraftFinderParams<VGUserFinder> param);

		/// <summary>
		/// Gets the number of user.
		/// </summary>
		/// <returns> the Number of user.</returns>
		int GetNumberOfUser();

		/// <summary>
		/// Gets the number of principals linked to module.
		/// </summary>
		/// <param name="moduleName">The module name.</param>
		/// <returns> the Number of principals linked with the specified module.</returns>
		int GetPrincipalCount(string moduleName);

		/// <summary>
		/// Makes a custom action on a user with mapper.
		/// </summary>
		/// <param name="customActionUser">The custom action for user.</param>
		/// <returns> the result of the Custom action on mapper.</returns>
		VGICraftCustomAction<VGCraftCustomActionUser> MakeCustomActionUser(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser);

		/// <summary>
		/// Creates the group.
		/// </summary>
		/// <param name="group">The group.</param>
		/// <returns> the created group.</returns>
		Talmerex.VisualGuard.Security.Group.VGGroupInformation CreateGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group);

		/// <summary>
		/// Gets the all group.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> all group from repository.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> GetAllGroup(int pageIndex, int pageSize);

		/// <summary>
		/// Gets the root groups.
		/// </summary>
		/// <returns> list of group with parent null.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> GetRootGroups();

		/// <summary>
		/// Gets all groups by user.
		/// </summary>
		/// <param name="user">The user.</param>
		/// <returns> list of group linked to a unique user.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> GetAllGroupsByUser(Talmerex.VisualGuard.Security.Role.VGIPrincipalInformation user);

		/// <summary>
		/// Gets the groups by user.
		/// </summary>
		/// <param name="user">The user.</param>
		/// <returns> list of group link to parent group of an user.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> GetGroupsByUser(Talmerex.VisualGuard.Security.Role.VGIPrincipalInformation user);

		/// <summary>
		/// Gets the descendant groups from a group.
		/// </summary>
		/// <param name="group">The group.</param>
		/// <returns> list of children group from parameter's group's.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> GetDescendantGroupsFromGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group);

		/// <summary>
		/// Gets all the descendant groups from a group.
		/// </summary>
		/// <param name="group">The group.</param>
		/// <returns> list of children group from parameter's group's.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> GetAllDescendantGroupsFromGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group);

		/// <summary>
		/// Gets a group.
		/// </summary>
		/// <param name="groupId">The id of the group.</param>
		/// <returns> the group.</returns>
		Talmerex.VisualGuard.Security.Group.VGGroupInformation GetGroup(Guid groupId);

		/// <summary>
		/// Updates the group.
		/// </summary>
		/// <param name="group">The group.</param>
		/// <returns> the updated group.</returns>
		Talmerex.VisualGuard.Security.Group.VGGroupInformation UpdateGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group);

		/// <summary>
		/// Deletes the group.
		/// </summary>
		/// <param name="group">The group.</param>
		void DeleteGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group);

		/// <summary>
		/// Finds the groups.
		/// </summary>
		/// <param name="groupParam">The group param.</param>
		/// <returns> the list of groups matching the criteria.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> FindGroups(VGCraftFinderParams<VGGroupFinder> groupParam);

		/// <summary>
		/// Refreshes the group.
		/// </summary>
		/// <param name="group">The group to refresh.</param>
		/// <returns> The group refreshed.</returns>
		Talmerex.VisualGuard.Security.Group.VGGroupInformation RefreshGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group);

		/// <summary>
		/// Makes a custom action on a group.
		/// </summary>
		/// <param name="customAction">The custom action.</param>
		/// <returns> the result of a Group custom action.</returns>
		VGICraftCustomAction<VGCraftCustomActionGroup> MakeCustomActionGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction);

		/// <summary>
		/// Creates the domain.
		/// </summary>
		/// <param name="domain">The domain.</param>
		/// <returns> the Created domain.</returns>
		Talmerex.VisualGuard.Security.Domain.VGDomainInformation CreateDomain(Talmerex.VisualGuard.Security.Domain.VGDomainInformation domain);

		/// <summary>
		/// Gets the domain.
		/// </summary>
		/// <param name="domainId">The domain id.</param>
		/// <returns> the domain.</returns>
		Talmerex.VisualGuard.Security.Domain.VGDomainInformation GetDomain(Guid domainId);

		/// <summary>
		/// Updates the domain.
		/// </summary>
		/// <param name="domain">The domain.</param>
		/// <returns> the updated domain.</returns>
		Talmerex.VisualGuard.Security.Domain.VGDomainInformation UpdateDomain(Talmerex.VisualGuard.Security.Domain.VGDomainInformation domain);

		/// <summary>
		/// Gets all the domain.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> all the domain.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Domain.VGDomainInformation> GetAllDomains(int pageIndex, int pageSize);

		/// <summary>
		/// Gets the recent domains.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> the recent domains (24 hours).</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Domain.VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize);

		/// <summary>
		/// Deletes the domain.
		/// </summary>
		/// <param name="domain">The domain.</param>
		void DeleteDomain(Talmerex.VisualGuard.Security.Domain.VGDomainInformation domain);

		/// <summary>
		/// Creates the web user interface.
		/// </summary>
		/// <param name="userInterfaceType">Type of the user interface.</param>
		/// <returns> the Created user interface.</returns>
		Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation CreateWebUserInterface(Talmerex.VisualGuard.Security.UserInterface.VGUserInterfaceType userInterfaceType);

		/// <summary>
		/// Updates the web user interface.
		/// </summary>
		/// <param name="userInterface">The user interface.</param>
		/// <returns> the updated user interface.</returns>
		Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation UpdateWebUserInterface(Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation userInterface);

		/// <summary>
		/// Deletes the web user interface.
		/// </summary>
		/// <param name="userInterface">The user interface.</param>
		void DeleteWebUserInterface(Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation userInterface);

		/// <summary>
		/// Gets the web user interface by id.
		/// </summary>
		/// <param name="id">The identifier.</param>
		/// <returns> the user interface.</returns>
		Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation GetWebUserInterfaceById(Guid id);

		/// <summary>
		/// Gets all the user interface.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> the list of the user interface.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.UserInterface.VGWebUserInterfaceInformation> GetAllWebUserInterface(int pageIndex, int pageSize);

		/// <summary>
		/// Clears the log.
		/// </summary>
		/// <param name="param">The parameter.</param>
		void ClearLog(VGCraftFinderParams<VGEventLogCleaner> param);

		/// <summary>
		/// Finds the log entry.
		/// </summary>
		/// <param name="param">The parameter.</param>
		/// <returns> list of log entries.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Logging.VGLogEntry> FindEventLog(VGCraftFinderParams<VGEventLogFinder> param);

		/// <summary>
		/// Writes the specified LOG.
		/// </summary>
		/// <param name="log">The log.</param>
		void WriteLog(Talmerex.VisualGuard.Security.Logging.VGLogEntry log);

		/// <summary>
		/// Makes a custom action Event log.
		/// </summary>
		/// <param name="customAction">The Custom action.</param>
		/// <returns> the Result of custom action on Event logs.</returns>
		VGICraftCustomAction<VGCraftCustomEventLog> MakeCustomActionEventLog(VGICraftCustomAction<VGCraftCustomEventLog> customAction);

		/// <summary>
		/// Gets the current forest.
		/// </summary>
		/// <returns> The current forest.</returns>
		Talmerex.VisualGuard.Security.Domain.ActiveDirectory.VGActiveDirectoryForest GetCurrentForest();

		/// <summary>
		/// Finds the active directory domains.
		/// </summary>
		/// <param name="param">The parameter.</param>
		/// <returns> The AD domains.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Domain.ActiveDirectory.VGActiveDirectoryDomain> FindActiveDirectoryDomains(VGCraftFinderParams<VGActiveDirectoryDomainFinder> param);

		/// <summary>
		/// Finds the active directory entries.
		/// </summary>
		/// <param name="param">The param.</param>
		/// <returns> list of all entries (domains and controllers).</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Domain.ActiveDirectory.VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param);

		/// <summary>
		/// Gets all module information.
		/// </summary>
		/// <returns> The module information except module name and module type.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Module.VGModuleInfo> GetAllModuleInfos();

		/// <summary>
		/// Gets all modules.
		/// </summary>
		/// <param name="isModuleDataNeeded">if set to <c>true</c> [is module data needed].</param>
		/// <returns> All the modules.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Module.VGModuleInformation> GetAllModules(bool isModuleDataNeeded);

		/// <summary>
		/// Finds the modules.
		/// </summary>
		/// <param name="moduleParam">The module parameter.</param>
		/// <returns> the Matching modules from finder.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.Module.VGModuleInformation> FindModules(VGCraftFinderParams<VGModuleFinder> moduleParam);

		/// <summary>
		/// Creates a new module and return the created module.
		/// </summary>
		/// <param name="moduleFile">The module file to create.</param>
		/// <param name="isCreationMode">Creation mode: In creation mode is not necessary to add a permission.</param>
		/// <returns> The module created.</returns>
		Talmerex.VisualGuard.Security.Module.VGModuleInformation CreateModule(byte[] moduleFile, bool isCreationMode);

		/// <summary>
		/// Updates the module and return the module updated.
		/// </summary>
		/// <param name="updateModuleParam">The update module param.</param>
		/// <returns> The updated module.</returns>
		Talmerex.VisualGuard.Security.Module.VGModuleInformation UpdateModule(VGICraftCustomAction<VGModuleUpdate> updateModuleParam);

		/// <summary>
		/// Deletes the module.
		/// </summary>
		/// <param name="module">The module.</param>
		void DeleteModule(Talmerex.VisualGuard.Security.Module.VGModuleInformation module);

		/// <summary>
		/// Makes the action.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <returns> the result Module action.</returns>
		Talmerex.VisualGuard.Security.Module.VGModuleAction MakeCustomModuleAction(Talmerex.VisualGuard.Security.Module.VGModuleAction action);

		/// <summary>
		/// Creates the profile attribute.
		/// </summary>
		/// <param name="profileAttribute">The profile attribute.</param>
		/// <returns> the Created profile attribute.</returns>
		Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation CreateProfileAttribute(Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation profileAttribute);

		/// <summary>
		/// Updates the profile attribute.
		/// </summary>
		/// <param name="profileAttribute">The profile attribute.</param>
		/// <returns> the Updated profile attribute.</returns>
		Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation UpdateProfileAttribute(Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation profileAttribute);

		/// <summary>
		/// Makes a custom action on a profile attribute.
		/// </summary>
		/// <param name="customAction">The custom action.</param>
		/// <returns> the result of a profile attribute custom action.</returns>
		VGICraftCustomAction<VGCraftCustomProfileAttribute> MakeCustomActionProfileAttribute(VGICraftCustomAction<VGCraftCustomProfileAttribute> customAction);

		/// <summary>
		/// Gets the profile attribute by id.
		/// </summary>
		/// <param name="profileAttributeId">The profile attribute id.</param>
		/// <returns> the profile attribute.</returns>
		Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation GetProfileAttributeById(Guid profileAttributeId);

		/// <summary>
		/// Gets the profile attribute by name.
		/// </summary>
		/// <param name="profileAttributeName">Name of the profile attribute.</param>
		/// <returns> the profile attribute.</returns>
		Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation GetProfileAttributeByName(string profileAttributeName);

		/// <summary>
		/// Deletes the profile attribute.
		/// </summary>
		/// <param name="profileAttribute">The profile attribute.</param>
		void DeleteProfileAttribute(Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation profileAttribute);

		/// <summary>
		/// Gets all profile attributes.
		/// </summary>
		/// <param name="pageIndex">Index of the page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns> The list of all profile attributes.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.UserProfile.VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize);

		/// <summary>
		/// Gets all natif profile attributes.
		/// </summary>
		/// <param name="moduleName">name of the module.</param>
		/// <returns> the list of profile attributes of the module.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.IdentityModule.VGIdentityModuleProfileAttribute> GetAllModuleProfileAttributes(string moduleName);

		/// <summary>
		/// Gets the module profile information for module.
		/// </summary>
		/// <param name="moduleName">Name of the module.</param>
		/// <returns> the list of mapped attributes of the module.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.IdentityModule.Profile.VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributes(string moduleName);

		/// <summary>
		/// Gets the module profile information for that profile attribute ID.
		/// </summary>
		/// <param name="profileAttributeID">The profile attribute ID.</param>
		/// <returns> list of mapped attributes of the module.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.IdentityModule.Profile.VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID);

		/// <summary>
		/// Deletes the module profile mapped attribute.
		/// </summary>
		/// <param name="vgMappedProfileAttribute">The VG mapped profile attribute.</param>
		void DeleteModuleProfileMappedAttribute(Talmerex.VisualGuard.Security.IdentityModule.Profile.VGModuleMappedProfileInformation vgMappedProfileAttribute);

		/// <summary>
		/// Creates the module profile mapped attribute.
		/// </summary>
		/// <param name="permParam">The permission param.</param>
		/// <returns> the list of mapped attributes (profile attributes).</returns>
		Talmerex.VisualGuard.Security.IdentityModule.Profile.VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGCraftFinderParams<ProfileMappedAttributeCreator> permParam);

		/// <summary>
		/// Gets the profile values.
		/// </summary>
		/// <param name="param">The parameter.</param>
		/// <returns> the profile values.</returns>
		Talmerex.VisualGuard.Security.UserProfile.VGProfileValueCollection GetProfileValues(VGCraftParams param);

		/// <summary>
		/// Makes the caching action.
		/// </summary>
		/// <param name="customAction">The custom action.</param>
		/// <returns> the action result.</returns>
		VGICraftCustomAction<VGCraftCustomCachingSystemStatus> MakeCachingSystemAction(VGICraftCustomAction<VGCraftCustomCachingSystemStatus> customAction);

		/// <summary>
		/// Makes a custom action on a group profile attribute and returns the result of that
		/// action. This is the group counterpart of the role profile attribute custom action
		/// declared earlier, and it sits beside the group profile attribute create, update and
		/// delete members that follow. Callers get back a VGICraftCustomAction of the same
		/// VGCraftCustomGroupProfileAttribute type they pass in, so the request and its result
		/// travel in one object.
		/// </summary>
		VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> MakeCustomActionGroupProfileAttribute(VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> customAction);

		/// <summary>
		/// Creates the group profile attribute.
		/// </summary>
		/// <param name="groupProfileAttributeInformation">The group profile attribute information.</param>
		/// <returns> the created group profile attribute.</returns>
		Talmerex.VisualGuard.Security.Group.VGGroupProfileAttributeInformation CreateGroupProfileAttribute(Talmerex.VisualGuard.Security.Group.VGGroupProfileAttributeInformation groupProfileAttributeInformation);

		/// <summary>
		/// Updates the group profile attribute.
		/// </summary>
		/// <param name="groupProfileAttributeInformation">The group profile attribute information.</param>
		/// <returns> the updated group profile attribute.</returns>
		Talmerex.VisualGuard.Security.Group.VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(Talmerex.VisualGuard.Security.Group.VGGroupProfileAttributeInformation groupProfileAttributeInformation);

		/// <summary>
		/// Deletes the group profile attribute.
		/// </summary>
		/// <param name="groupProfileAttributeInformation">The group profile attribute information.</param>
		void DeleteGroupProfileAttribute(Talmerex.VisualGuard.Security.Group.VGGroupProfileAttributeInformation groupProfileAttributeInformation);

		/// <summary>
		/// Gets the profile attribute definition.
		/// </summary>
		/// <param name="datatypeEnum">The type.</param>
		/// <returns> the profile attribute definition.</returns>
		Talmerex.VisualGuard.Security.CommonProfileAttribute.VGIProfileAttributeDefinition GetProfileAttributeDefinition(
			Talmerex.VisualGuard.Security.CommonProfileAttribute.VGCommonProfileDataType datatypeEnum);

		/// <summary>
		/// Gets the monitoring graph custom action.
		/// </summary>
		/// <param name="customAction">The custom action.</param>
		/// <returns> the result od the custom action.</returns>
		VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> GetMonitoringGraphData(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> customAction);

		/// <summary>
		/// Runs the work flow process sequence.
		/// </summary>
		/// <param name="workFlowProcessParam">Work flow process param.</param>
		void RunWorkFlowProcessSequence(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam);

		/// <summary>
		/// Creates a work flow process.
		/// </summary>
		/// <param name="processInfo">The process information.</param>
		/// <returns>The created process.</returns>
		Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation CreateWorkFlowProcess(Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation processInfo);

		/// <summary>
		/// Updates a work flow process.
		/// </summary>
		/// <param name="processInfo">The process information.</param>
		/// <returns>The updated process.</returns>
		Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation UpdateWorkFlowProcess(Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation processInfo);

		/// <summary>
		/// Finds processes corresponding to the parameter.
		/// </summary>
		/// <param name="workFlowProcessParam">The parameter</param>
		/// <returns>The processes</returns>
		VGCraftList<Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation> FindWorkFlowProcesses(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam);

		/// <summary>
		/// Finds process instances corresponding to the parameter.
		/// </summary>
		/// <param name="workFlowProcessInstanceParam">The parameter</param>
		/// <returns>The process instances</returns>
		VGCraftList<Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInstanceInformation> FindWorkFlowProcessInstances(VGCraftFinderParams<VGWorkFlowProcessInstanceFinder> workFlowProcessInstanceParam);

		/// <summary>
		/// Deletes a work flow process.
		/// </summary>
		/// <param name="processInfo">The process informaton.</param>
		void DeleteWorkFlowProcess(Talmerex.VisualGuard.Security.WorkFlow.VGWorkFlowProcessInformation processInfo);

		/// <summary>
		/// Makes a custom action on a WorkFlow.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <returns>The result of WorkFlow custom action.</returns>
		VGICraftCustomAction<VGCraftCustomActionWorkFlow> MakeCustomActionWorkFlow(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action);

		/// <summary>
		/// Makes a custom action on a MFA.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <returns>The result of MFA custom action.</returns>
		VGICraftCustomAction<VGCraftCustomActionMFA> MakeCustomActionMFA(VGICraftCustomAction<VGCraftCustomActionMFA> action);

		/// <summary>
		/// Makes a custom action for statistics
		/// </summary>
		/// <param name="action">The action.</param>
		/// <returns>The result of the custom action for statistics</returns>
		VGICraftCustomAction<VGCraftCustomActionStatistics> MakeCustomStatisticsAction(VGICraftCustomAction<VGCraftCustomActionStatistics> action);

		/// <summary>
		/// Finds all Identity Severs.
		/// </summary>
		/// <param name="identityServerParams">The Identity Server Parameters.</param>
		/// <returns>All Identity Severs.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerInformation> FindAllIdentitySevers(VGCraftFinderParams<VGIdentityServerFinder> identityServerParams);

		/// <summary>
		/// Creates an Identity Server.
		/// </summary>
		/// <param name="serverInformation">The Identity Server Information.</param>
		/// <returns>The Identity Server Information with Id.</returns>
		Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerInformation CreateIdentityServer(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerInformation serverInformation);

		/// <summary>
		/// Updates an Identity Server.
		/// </summary>
		/// <param name="serverInformation">The Identity Server Information.</param>
		/// <returns>The updatedIdentity Server Information.</returns>
		Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerInformation UpdateIdentityServer(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerInformation serverInformation);

		/// <summary>
		/// Deletes an Identity Server.
		/// </summary>
		/// <param name="serverInformation">The Identity Server Information.</param>
		void DeleteIdentityServer(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityServerInformation serverInformation);

		/// <summary>
		/// Creates an Identity AppClient.
		/// </summary>
		/// <param name="identityAppClientInformation">The Identity App Client Information.</param>
		/// <returns>The Identity app client Information with Id.</returns>
		Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation CreateIdentityAppClient(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation identityAppClientInformation);

		/// <summary>
		/// Deletes an Identity AppClient.
		/// </summary>
		/// <param name="identityAppClientInformation">The Identity App Client Information.</param>
		void DeleteIdentityAppClient(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation identityAppClientInformation);

		/// <summary>
		/// Updates an Identity AppClient.
		/// </summary>
		/// <param name="identityAppClientInformation">The Identity App Client Information.</param>
		/// <returns>The updated Identity App Client Information.</returns>
		Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation UpdateIdentityAppClient(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation identityAppClientInformation);

		/// <summary>
		/// Finds all Identity AppClients.
		/// </summary>
		/// <param name="identityAppClientParams">The params.</param>
		/// <returns>the list of VGIdentityAppClientInformation.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation> FindAllIdentityAppClients(VGCraftFinderParams<VGIdentityAppClientFinder> identityAppClientParams);

		/// <summary>
		/// Gets an Identity App Client by id.
		/// </summary>
		/// <param name="id">The Id of the Identity App Client.</param>
		/// <returns>VGIdentityAppClientInformation.</returns>
		Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation GetIdentityAppClient(Guid id);

		/// <summary>
		/// Finds all authentication options.
		/// </summary>
		/// <param name="authenticationOptionInformationParams">The params.</param>
		/// <returns>The list of VGAuthenticationOptionInformation.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.IdentityServer.VGAuthenticationOptionInformation> FindAllAuthenticationOptions(VGCraftFinderParams<VGAuthenticationOptionFinder> authenticationOptionInformationParams);

		/// <summary>
		/// Creates an authentication option.
		/// </summary>
		/// <param name="authenticationOptionInformation">The VGAuthenticationOptionInformation.</param>
		/// <returns>The created VGAuthenticationOptionInformation.</returns>
		Talmerex.VisualGuard.Security.IdentityServer.VGAuthenticationOptionInformation CreateAuthenticationOption(Talmerex.VisualGuard.Security.IdentityServer.VGAuthenticationOptionInformation authenticationOptionInformation);

		/// <summary>
		/// Updates an authentication option.
		/// </summary>
		/// <param name="authenticationOptionInformation">The VGAuthenticationOptionInformation.</param>
		/// <returns>The updated VGAuthenticationOptionInformation.</returns>
		Talmerex.VisualGuard.Security.IdentityServer.VGAuthenticationOptionInformation UpdateAuthenticationOption(Talmerex.VisualGuard.Security.IdentityServer.VGAuthenticationOptionInformation authenticationOptionInformation);

		/// <summary>
		/// Deletes an authentication option.
		/// </summary>
		/// <param name="authenticationOptionInformation">The VGAuthenticationOptionInformation.</param>
		void DeleteAuthenticationOption(Talmerex.VisualGuard.Security.IdentityServer.VGAuthenticationOptionInformation authenticationOptionInformation);

		/// <summary>
		/// Makes a custom action on a PowerBuilder.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <returns>The result of PowerBuilder custom action.</returns>
		VGICraftCustomAction<VGCraftCustomActionPowerBuilder> MakeCustomActionPowerBuilder(VGICraftCustomAction<VGCraftCustomActionPowerBuilder> action);

		/// <summary>
		/// Gets all distributed transient data.
		/// </summary>
		/// <returns>All distributed transient data.</returns>
		VGCraftList<Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData();

		/// <summary>
		/// Gets the distributed transient data by the type and key.
		/// </summary>
		/// <param name="type">The type.</param>
		/// <param name="key">The key.</param>
		/// <returns>The distributed transient data.</returns>
		Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key);

		/// <summary>
		/// This will either CREATE or UPDATE a distributed transient data based on existence of the same key
		/// This is special because it expects the DistributedTransientData to be Binary.
		/// </summary>
		/// <param name="distributedTransientDataInformation">The distributed transient data information.</param>
		void SetDistributedTransientData(Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation distributedTransientDataInformation);

		/// <summary>
		/// Deletes the specified distributed transient data information by type and key.
		/// </summary>
		/// <param name="distributedTransientDataInformation">The distributed transient data information.</param>
		void DeleteDistributedTransientData(Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation distributedTransientDataInformation);
    }
}
