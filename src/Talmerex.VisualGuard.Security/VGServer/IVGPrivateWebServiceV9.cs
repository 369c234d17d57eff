/*
 * Declares an internal contract for a private web service in which each member returns a byte
 * array. It covers setup, authentication, authorization, repository and schema upkeep, modules,
 * tokens, ADFS servers, web portals, permissions and folders, permission sets, roles,
 * applications, users, groups, domains, web user interfaces, logs, Active Directory and profile
 * attributes. Its member list matches IVGPrivateWebServiceV8 in this namespace, name for name and
 * signature for signature. Payloads go in encoded while keys, paging and flags are plain
 * arguments, and no call order or shared state is fixed here.
 */
using System;

namespace Talmerex.VisualGuard.Security.VGServer
{
	/// <summary>
	/// Internal visibility limits use to this assembly and any assembly given access to its
	/// internals.
	/// </summary>
	internal interface IVGPrivateWebServiceV9
	{
		/// <summary>
		/// Takes an encoded action. Being declared first does not make a call to it mandatory
		/// before the others; the interface cannot enforce that.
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
		/// The console flag and the three minimum versions are passed as unencoded System.Version
		/// and bool values, and only the answer is returned as bytes.
		/// </summary>
		byte[] CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion);

		byte[] MigrateRepository();

		byte[] GetSchemaVersion();

		byte[] ResetSecurity();

		byte[] IsOnline();

		byte[] GetNow();

		/// <summary>
		/// Two ints carry the paging with no declared range, so bounds checking is left to whatever
		/// implements this member.
		/// </summary>
		byte[] GetAllDBUser(int pageIndex, int pageSize);

		byte[] GetStatistic(int entity);



		/// <summary>
		/// The caller states through the bool whether module data is needed. Either way the result
		/// comes back as a byte array to decode.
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
        
		/// <summary>
		/// Keys on a plain string user id, whereas the other token members take an encoded token.
		/// </summary>
		byte[] DeleteAllTokenByUserId(string userId);


		byte[] MakeCustomActionToken(byte[] customActionToken);


		byte[] CreateAdfsServer(byte[] adfsServer);
		byte[] UpdateAdfsServer(byte[] adfsServer);
		byte[] DeleteAdfsServer(byte[] adfsServer);
		byte[] GetAdfsServer(Guid id);
		byte[] GetAllAdfsServer(int pageIndex, int pageSize);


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
		/// <summary>
		/// A folder is created from separate Guid and string arguments, but updated and deleted as
		/// an encoded folder.
		/// </summary>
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
        /// <summary>
        /// Reads an application by Guid with a bool passed beside the key, so two calls for the
        /// same id may return different replies depending on that flag.
        /// </summary>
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

        byte[] ClearLog(byte[] param);
        byte[] FindEventLog(byte[] param);
        byte[] WriteLog(byte[] log);

        byte[] GetCurrentForest();
        byte[] FindActiveDirectoryDomains(byte[] param);
        byte[] FindActiveDirectoryEntries(byte[] param);
        /// <summary>
        /// Runs a custom action on role profile attributes from an encoded request, in the same way
        /// as the other MakeCustomAction members.
        /// </summary>
        byte[] MakeCustomActionRoleProfileAttribute(byte[] customAction);
        byte[] CreateGroupProfileAttribute(byte[] data);

    }
}
