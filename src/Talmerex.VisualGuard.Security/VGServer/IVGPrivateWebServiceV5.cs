/*
 * Declares an internal service contract covering sign-in and credential checks, authorization,
 * repository upkeep, modules, tokens, ADFS servers, web portals, permissions and their folders,
 * permission sets, roles, applications, users, groups, domains, web user interfaces, event logs
 * and Active Directory lookups. Every member returns a byte array, so the caller must decode each
 * reply itself. Whole entities and search criteria also go in as byte arrays, while reads by key
 * and paged lists take a Guid, string or int directly. The contract fixes no order of calls and
 * holds no state, so any such rule must come from the implementing class.
 */
using System;

namespace Talmerex.VisualGuard.Security.VGServer
{
	/// <summary>
	/// Because the interface is internal, only this assembly, or one it grants access to, can
	/// implement or call it.
	/// </summary>
	internal interface IVGPrivateWebServiceV5
	{
		byte[] Authentication(byte[] credential);

		byte[] ValidateCredential(byte[] credential);

		byte[] GetAuthorization(byte[] authorizationRequest);

		byte[] MakeCustomAction(byte[] action);

		byte[] DeployAction(byte[] deployParams);


		byte[] GetRepository();

		byte[] UpdateRepository(byte[] repository);
		
		byte[] UpdatePasswordPolicy(byte[] passwordPolicy);

		byte[] DeleteRepository(byte[] repository, byte[] type);

		/// <summary>
		/// Unlike the encoded requests elsewhere, the flag and the three System.Version minimums
		/// arrive as plain values, which is one reason the file imports System. Only the reply
		/// comes back as bytes.
		/// </summary>
		byte[] CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion);

		byte[] MigrateRepository();

		byte[] GetSchemaVersion();

		byte[] ResetSecurity();

		byte[] IsOnline();

		byte[] GetNow();

		/// <summary>
		/// Paging is two plain ints with no declared range, so any check on negative or zero values
		/// falls to the implementation. The same pair recurs on every paged list below.
		/// </summary>
		byte[] GetAllDBUser(int pageIndex, int pageSize);

		/// <summary>
		/// The entity is picked by a bare int with no enum at this level, so caller and
		/// implementation must agree on what each value means.
		/// </summary>
		byte[] GetStatistic(int entity);



		byte[] GetAllModules();

		byte[] FindModules(byte[] roleParam);

		byte[] GetAllModuleInfos();

		byte[] CreateModule(byte[] moduleFile, bool isCreationMode);

		byte[] UpdateModule(byte[] module);

		byte[] DeleteModule(byte[] module);

		byte[] MakeCustomModuleAction(byte[] action);


		byte[] ValidateToken(byte[] token);
        
		byte[] GetUserIdByToken(byte[] token);


		byte[] DeleteToken(byte[] token);
        
		/// <summary>
		/// Unlike the other token members, this one keys on a plain user id string instead of an
		/// encoded token.
		/// </summary>
		byte[] DeleteAllTokenByUserId(string userId);


		byte[] MakeCustomActionToken(byte[] customActionToken);


		byte[] CreateAdfsServer(byte[] adfsServer);
		byte[] UpdateAdfsServer(byte[] adfsServer);
		byte[] DeleteAdfsServer(byte[] adfsServer);
		/// <summary>
		/// Within this group, a single-item read takes the Guid key directly, while create, update
		/// and delete take the whole encoded entity.
		/// </summary>
		byte[] GetAdfsServer(Guid id);
		byte[] GetAllAdfsServer(int pageIndex, int pageSize);


		/// <summary>
		/// Creating a portal takes its name and url as strings, whereas update and delete take an
		/// encoded portal.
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

        /// <summary>
        /// Clearing and searching the log each take one encoded parameter object instead of
        /// separate filter arguments, so adding criteria needs no signature change.
        /// </summary>
        byte[] ClearLog(byte[] param);
        byte[] FindEventLog(byte[] param);
        byte[] WriteLog(byte[] log);

        byte[] GetCurrentForest();
        byte[] FindActiveDirectoryDomains(byte[] param);
        byte[] FindActiveDirectoryEntries(byte[] param);
    }
}
