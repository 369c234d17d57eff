/*
 * Declares an internal service contract that returns every result as a byte array. It spans setup,
 * authentication, authorization reads and updates, repository and schema upkeep, modules, tokens,
 * ADFS servers, web portals, permissions and folders, permission sets, roles, applications, users,
 * groups, domains, web user interfaces, logs, Active Directory lookups, and profile-attribute
 * actions for roles and groups. Entities and queries are passed encoded, while keys, paging and
 * flags are plain arguments. The caller decodes each reply, and the contract itself sets no call
 * order and keeps no state.
 */
using System;

namespace Talmerex.VisualGuard.Security.VGServer
{
	/// <summary>
	/// Marked internal, so only its own assembly, or one granted access to its internals, can see
	/// it.
	/// </summary>
	internal interface IVGPrivateWebServiceV8
	{
		/// <summary>
		/// Declared ahead of Authentication and taking an encoded action. An interface cannot force
		/// this to be called first, so any required order must be checked by the implementation.
		/// </summary>
		byte[] Initialize(byte[] action);
		
		byte[] Authentication(byte[] credential);

		byte[] ValidateCredential(byte[] credential);

		byte[] UpdateAuthorization(byte[] updateRequest);

		byte[] GetAuthorization(byte[] authorizationRequest);

		byte[] MakeCustomAction(byte[] action);

		byte[] DeployAction(byte[] deployParams);


		byte[] GetRepository();

		byte[] GetRepositoryStoreInformation();

		byte[] UpdateRepository(byte[] repository);
		
		byte[] UpdatePasswordPolicy(byte[] passwordPolicy);

		byte[] DeleteRepository(byte[] repository, byte[] type);

		/// <summary>
		/// The flag and three System.Version minimums are plain arguments; only the outcome is
		/// returned encoded.
		/// </summary>
		byte[] CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion);

		byte[] MigrateRepository();

		byte[] GetSchemaVersion();

		byte[] ResetSecurity();

		byte[] IsOnline();

		byte[] GetNow();

		/// <summary>
		/// Page index and size are plain ints with no declared limits, and the same pair is used by
		/// every paged list in this interface.
		/// </summary>
		byte[] GetAllDBUser(int pageIndex, int pageSize);

		byte[] GetStatistic(int entity);



		/// <summary>
		/// The bool tells the service whether module data is needed. The reply shape stays a single
		/// byte array.
		/// </summary>
		byte[] GetAllModules(bool isModuleDataNeeded);

		byte[] FindModules(byte[] roleParam);

		byte[] GetAllModuleInfos();

		byte[] CreateModule(byte[] moduleFile, bool isCreationMode);

		byte[] UpdateModule(byte[] module);

		byte[] DeleteModule(byte[] module);

		byte[] MakeCustomModuleAction(byte[] action);


		byte[] ValidateToken(byte[] token);
        
		byte[] GetUserIdByToken(byte[] token);


		byte[] DeleteToken(byte[] token);
        
		byte[] DeleteAllTokenByUserId(string userId);


		byte[] MakeCustomActionToken(byte[] customActionToken);


		byte[] CreateAdfsServer(byte[] adfsServer);
		byte[] UpdateAdfsServer(byte[] adfsServer);
		/// <summary>
		/// As elsewhere in this group, deletion takes the whole encoded server, while the single
		/// read below takes only its Guid.
		/// </summary>
		byte[] DeleteAdfsServer(byte[] adfsServer);
		byte[] GetAdfsServer(Guid id);
		byte[] GetAllAdfsServer(int pageIndex, int pageSize);


		/// <summary>
		/// Creation takes name and url as strings, but update and delete expect an encoded portal.
		/// </summary>
		byte[] CreateWebPortal(string name, string url);
		byte[] UpdateWebPortal(byte[] webPortal);
		byte[] DeleteWebPortal(byte[] webPortal);
		byte[] GetAllWebPortal(int pageIndex, int pageSize);
		byte[] GetWebPortal(Guid id);


        byte[] CreatePermission(byte[] permParam);
        byte[] GetPermissionById(Guid id);
        byte[] UpdatePermission(byte[] perm);
        byte[] DeletePermission(byte[] perm);
        byte[] GetAllPermission(int pageIndex, int pageSize);
        byte[] GetAllPermissionByAppId(Guid appId, int pageIndex, int pageSize);
		byte[] CreatePermissionFolder(Guid appId, Guid parent, string name, string description);
        byte[] UpdatePermissionFolder(byte[] folder);
        byte[] DeletePermissionFolder(byte[] folder);
        byte[] GetPermissionFolder(Guid folderId);
        byte[] GetAllFolder(int pageIndex, int pageSize);
        byte[] GetAllFolderByAppId(Guid app, int pageIndex, int pageSize);


        byte[] FindPermissionSet(byte[] permSetParam);
        byte[] CreatePermissionSet(byte[] permSetParam);
        byte[] UpdatePermissionSet(byte[] permSet);
        byte[] DeletePermissionSet(byte[] permSet);
        byte[] GetPermissionSetById(Guid permId);
        byte[] GetAllPermissionSet(int pageIndex, int pageSize);
		byte[] MakeCustomActionPermissionSet(byte[] customAction);
		

        byte[] CreateRole(byte[] role);
        byte[] UpdateRole(byte[] role);
        byte[] DeleteRole(byte[] role);
        byte[] GetRole(Guid roleId);
        byte[] GetAllRoleByApplication(Guid appId);
        byte[] GetAllRole();
        byte[] FindRoles(byte[] roleParam);
		byte[] MakeCustomActionRole(byte[] action);


        byte[] CreateApplication(byte[] application);
        byte[] GetAllApplication(int pageIndex, int pageSize);
        byte[] DeleteApplicationById(Guid appId);
        byte[] UpdateApplication(byte[] app);
        byte[] GetApplication(Guid appid, bool useUnsecure);
        byte[] CreateApplicationNewVersion(byte[] application, Version version);


        /// <summary>
        /// The new principal and its group are both passed encoded in the same call.
        /// </summary>
        byte[] CreatePrincipal(byte[] principal, byte[] group);
        byte[] UpdatePrincipal(byte[] principal);
        byte[] GetPrincipal(string userId, bool withCredential);
        byte[] DeletePrincipal(byte[] principal);
        byte[] FindUsers(byte[] param);
        byte[] GetNumberOfUser();
		byte[] MakeCustomActionUser(byte[] userAction);


        byte[] CreateGroup(byte[] group);
        byte[] GetAllGroup(int pageIndex, int pageSize);
        byte[] GetRootGroups();
        byte[] GetAllGroupsByUser(byte[] user);
        byte[] GetGroupsByUser(byte[] user);
        byte[] GetDescendantGroupsFromGroup(byte[] group);
        byte[] GetAllDescendantGroupsFromGroup(byte[] group);
        byte[] GetGroup(Guid groupId);
        byte[] UpdateGroup(byte[] group);
        byte[] DeleteGroup(byte[] group);
        byte[] RefreshGroup(byte[] group);
        byte[] MakeCustomActionGroup(byte[] customActiongroup);


        byte[] CreateDomain(byte[] domain);
        byte[] GetDomain(Guid domainId);
        byte[] UpdateDomain(byte[] domain);
        byte[] GetAllDomains(int pageIndex, int pageSize);
        byte[] GetRecentDomains(int pageIndex, int pageSize);
        byte[] DeleteDomain(byte[] domain);


        byte[] CreateWebUserInterface(byte[] userInterfaceType);
        byte[] UpdateWebUserInterface(byte[] userInterface);
        byte[] DeleteWebUserInterface(byte[] userInterface);
        byte[] GetWebUserInterfaceById(Guid id);
        byte[] GetAllWebUserInterface(int pageIndex, int pageSize);

        byte[] ClearLog(byte[] param);
        byte[] FindEventLog(byte[] param);
        byte[] WriteLog(byte[] log);

        byte[] GetCurrentForest();
        byte[] FindActiveDirectoryDomains(byte[] param);
        byte[] FindActiveDirectoryEntries(byte[] param);
        /// <summary>
        /// A custom action for role profile attributes, passed encoded like the other
        /// MakeCustomAction members.
        /// </summary>
        byte[] MakeCustomActionRoleProfileAttribute(byte[] customAction);
        /// <summary>
        /// Creates a group profile attribute from an encoded data array, following the same
        /// bytes-in, bytes-out shape as the rest.
        /// </summary>
        byte[] CreateGroupProfileAttribute(byte[] data);

    }
}
