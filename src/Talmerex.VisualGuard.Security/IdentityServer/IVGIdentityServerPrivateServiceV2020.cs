/*
 * Declares an internal contract of server operations, each returning a raw byte array. Inputs are
 * mostly single strings carrying a request payload, with Guid ids for direct lookups and
 * pageIndex/pageSize pairs for listings. The first region holds identity calls for initialization,
 * authentication, credential validation and authorization. The second region holds
 * repository-server operations on modules, tokens, ADFS servers, web portals, permissions and
 * folders, permission sets, roles, applications, principals, groups, domains, web interfaces,
 * logs, Active Directory lookups, profile attributes, workflows, identity servers, app clients and
 * authentication options. Since every result is bytes, callers must decode each reply against the
 * format the implementation writes.
 */
namespace Talmerex.VisualGuard.Security.IdentityServer
{
    #region ServiceContract

    interface IVGIdentityServerPrivateServiceV2020
    {
        #region Module: Identity service
        /// <summary>
        /// Initialize and the custom-action calls take one string each; the signature puts no
        /// constraint on its content, so sender and implementation must agree on it.
        /// </summary>
        byte[] Initialize(string action);

        /// <summary>
        /// Authentication and ValidateCredential share the same single-string shape, and nothing in
        /// the contract ties either call to an earlier Initialize, so any required call order lies
        /// in the implementation.
        /// </summary>
        byte[] Authentication(string credential);

        byte[] ValidateCredential(string credential);

        byte[] UpdateAuthorization(string updateRequest);

        byte[] GetAuthorization(string authorizationRequest);

        byte[] MakeCustomAction(string action);
        #endregion

        #region rep server

        byte[] DeployAction(string deployParams);

        /// <summary>
        /// GetRepository, GetRepositoryStoreInformation, MigrateRepository, GetSchemaVersion,
        /// ResetSecurity, IsOnline and GetNow take no arguments, so any target they act on comes
        /// from the implementing instance's own state.
        /// </summary>
        byte[] GetRepository();

        byte[] GetRepositoryStoreInformation();

        byte[] UpdateRepository(string repository);

        byte[] UpdatePasswordPolicy(string passwordPolicy);

        byte[] DeleteRepository(string parameters);

        byte[] CheckRepositoryVersion(string parameters);

        byte[] MigrateRepository();

        byte[] GetSchemaVersion();

        byte[] ResetSecurity();

        byte[] IsOnline();

        byte[] GetNow();

        /// <summary>
        /// Paged listings like this one take pageIndex and pageSize as plain ints; the contract
        /// fixes neither a zero- or one-based index nor a size limit, so both sides must agree on
        /// them.
        /// </summary>
        byte[] GetAllDBUser(int pageIndex, int pageSize);

        byte[] GetStatistic(string senddata);

        /// <summary>
        /// Unlike the paged listings, this takes no paging pair, only a boolean switch.
        /// </summary>
        byte[] GetAllModules(bool isModuleDataNeeded);

        byte[] FindModules(string roleParam);

        byte[] GetAllModuleInfos();

        byte[] CreateModule(string sendData);

        byte[] UpdateModule(string module);

        byte[] DeleteModule(string module);

        byte[] MakeCustomModuleAction(string action);

        byte[] ValidateToken(string token);

        byte[] GetUserIdByToken(string token);

        byte[] DeleteToken(string token);

        byte[] DeleteAllTokenByUserId(string userId);

        byte[] MakeCustomActionToken(string customActionToken);

        byte[] CreateAdfsServer(string adfsServer);

        byte[] UpdateAdfsServer(string adfsServer);

        byte[] DeleteAdfsServer(string adfsServer);

        /// <summary>
        /// Lookups by id take a System.Guid directly instead of a string payload, so callers pass
        /// the raw identifier.
        /// </summary>
        byte[] GetAdfsServer(System.Guid id);

        byte[] GetAllAdfsServer(int pageIndex, int pageSize);

        /// <summary>
        /// Name and url arrive as two separate strings here, while most other create calls take a
        /// single string.
        /// </summary>
        byte[] CreateWebPortal(string name, string url);

        byte[] UpdateWebPortal(string webPortal);

        byte[] DeleteWebPortal(string webPortal);

        byte[] GetAllWebPortal(int pageIndex, int pageSize);

        byte[] GetWebPortal(System.Guid id);

        byte[] CreatePermission(string permParam);

        byte[] GetPermissionById(System.Guid id);

        byte[] UpdatePermission(string perm);

        byte[] DeletePermission(string perm);

        byte[] GetAllPermission(int pageIndex, int pageSize);

        /// <summary>
        /// Application-scoped listings put the Guid first, then the same pageIndex and pageSize
        /// pair used by the unscoped GetAllPermission.
        /// </summary>
        byte[] GetAllPermissionByAppId(System.Guid appId, int pageIndex, int pageSize);

        /// <summary>
        /// The folder is placed by two Guids, an application id and a parent, plus name and
        /// description strings; this and CreateWebPortal are the only create calls taking more than
        /// one argument.
        /// </summary>
        byte[] CreatePermissionFolder(System.Guid appId, System.Guid parent, string name, string description);

        byte[] UpdatePermissionFolder(string folder);

        byte[] DeletePermissionFolder(string folder);

        byte[] GetPermissionFolder(System.Guid folderId);

        byte[] GetAllFolder(int pageIndex, int pageSize);

        byte[] GetAllFolderByAppId(System.Guid app, int pageIndex, int pageSize);

        byte[] FindPermissionSet(string permSetParam);

        byte[] CreatePermissionSet(string permSetParam);

        byte[] UpdatePermissionSet(string permSet);

        byte[] DeletePermissionSet(string permSet);

        byte[] GetPermissionSetById(System.Guid permId);

        byte[] GetAllPermissionSet(int pageIndex, int pageSize);

        byte[] MakeCustomActionPermissionSet(string customAction);

        byte[] CreateRole(string role);

        byte[] UpdateRole(string role);

        byte[] DeleteRole(string role);

        byte[] GetRole(System.Guid roleId);

        /// <summary>
        /// GetAllRoleByApplication and GetAllRole take no paging pair, unlike the paged GetAll
        /// listings.
        /// </summary>
        byte[] GetAllRoleByApplication(System.Guid appId);

        byte[] GetAllRole();

        byte[] FindRoles(string roleParam);

        byte[] MakeCustomActionRole(string action);

        byte[] CreateApplication(string application);

        byte[] GetAllApplication(int pageIndex, int pageSize);

        byte[] DeleteApplicationById(System.Guid appId);

        byte[] UpdateApplication(string app);

        /// <summary>
        /// A useUnsecure flag is passed alongside the id; it and withCredential on GetPrincipal are
        /// the only boolean switches next to an identifier.
        /// </summary>
        byte[] GetApplication(System.Guid appid, bool useUnsecure);

        byte[] CreateApplicationNewVersion(string parameters);

        byte[] CreatePrincipal(string parameters);

        byte[] UpdatePrincipal(string principal);

        /// <summary>
        /// The principal is addressed by a userId string, not a Guid, unlike GetRole, GetGroup and
        /// the other Guid lookups.
        /// </summary>
        byte[] GetPrincipal(string userId, bool withCredential);

        byte[] DeletePrincipal(string principal);

        byte[] FindUsers(string param);

        byte[] GetNumberOfUser();

        byte[] MakeCustomActionUser(string userAction);

        byte[] CreateGroup(string group);

        byte[] GetAllGroup(int pageIndex, int pageSize);

        byte[] GetRootGroups();

        byte[] GetAllGroupsByUser(string user);

        /// <summary>
        /// Two pairs differ only by the All prefix, GetAllGroupsByUser/GetGroupsByUser and
        /// GetAllDescendantGroupsFromGroup/GetDescendantGroupsFromGroup; their signatures are
        /// identical, so only the implementation decides what each returns.
        /// </summary>
        byte[] GetGroupsByUser(string user);

        byte[] GetDescendantGroupsFromGroup(string group);

        byte[] GetAllDescendantGroupsFromGroup(string group);

        byte[] GetGroup(System.Guid groupId);

        byte[] UpdateGroup(string group);

        byte[] DeleteGroup(string group);

        byte[] RefreshGroup(string group);

        byte[] MakeCustomActionGroup(string customActiongroup);

        byte[] CreateDomain(string domain);

        byte[] GetDomain(System.Guid domainId);

        byte[] UpdateDomain(string domain);

        byte[] GetAllDomains(int pageIndex, int pageSize);

        byte[] GetRecentDomains(int pageIndex, int pageSize);

        byte[] DeleteDomain(string domain);

        byte[] CreateWebUserInterface(string userInterfaceType);

        byte[] UpdateWebUserInterface(string userInterface);

        byte[] DeleteWebUserInterface(string userInterface);

        byte[] GetWebUserInterfaceById(System.Guid id);

        byte[] GetAllWebUserInterface(int pageIndex, int pageSize);

        byte[] ClearLog(string param);

        byte[] FindEventLog(string param);

        /// <summary>
        /// WriteLog, ClearLog and FindEventLog each take one string, so log entries and filters
        /// travel as a string payload.
        /// </summary>
        byte[] WriteLog(string log);

        byte[] GetCurrentForest();

        byte[] FindActiveDirectoryDomains(string param);

        byte[] FindActiveDirectoryEntries(string param);

        byte[] MakeCustomActionRoleProfileAttribute(string customAction);

        byte[] CreateGroupProfileAttribute(string data);

        byte[] CreateProfileAttribute(string sendData);

        byte[] CreateRoleProfileAttribute(string sendData);

        byte[] CreateWorkFlowProcess(string sendData);

        byte[] DeleteModuleProfileMappedAttribute(string sendData);

        byte[] GetAllProfileAttributes(int pageIndex, int pageSize);

        byte[] DeleteVGToken(string sendData);

        byte[] FindWorkFlowProcessInstances(string sendData);

        byte[] GetAllModuleProfileAttributes(string sendData);

        byte[] GetMonitoringGraphData(string sendData);

        byte[] RunWorkFlowProcessSequence(string sendData);

        byte[] MakeCustomActionEventLog(string sendData);

        byte[] MakeCustomActionAuditing(string sendData);

        byte[] MakeCustomActionGroupProfileAttribute(string sendData);

        byte[] UpdateGroupProfileAttribute(string sendData);

        byte[] DeleteGroupProfileAttribute(string sendData);

        byte[] GetProfileAttributeDefinition(string sendData);

        byte[] UpdateRoleProfileAttribute(string sendData);

        byte[] DeleteRoleProfileAttribute(string sendData);

        byte[] GetAllVGTokens(string sendData);

        byte[] GetVGTokenDetails(string sendData);

        byte[] GetProfileValues(string sendData);

        byte[] CreateModuleProfileMappedAttribute(string sendData);

        /// <summary>
        /// Two lookups for module-mapped profile attributes differ by key: one takes a profile
        /// attribute Guid, the next a module name string.
        /// </summary>
        byte[] GetAllModuleProfileMappedAttributesByProfileAttributeID(System.Guid profileAttributeId);

        byte[] GetAllModuleProfileMappedAttributes(string moduleName);

        byte[] DeleteProfileAttribute(string sendData);

        byte[] GetProfileAttributeByName(string sendData);

        byte[] GetProfileAttributeById(System.Guid profileAttributeId);

        byte[] DeleteWorkFlowProcess(string sendData);

        byte[] MakeCustomActionWorkFlow(string sendData);

        byte[] FindWorkFlowProcesses(string sendData);

        byte[] UpdateWorkFlowProcess(string sendData);

        byte[] FindGroups(string group);

        /// <summary>
        /// The count here is scoped by a module name, unlike the argument-free GetNumberOfUser.
        /// </summary>
        byte[] GetPrincipalCount(string moduleName);

        byte[] GetVGTokenCount(string sendData);

        byte[] MakeCachingSystemAction(string sendData);

        byte[] UpdateProfileAttribute(string sendData);

        byte[] MakeCustomActionProfileAttribute(string sendData);

        byte[] MakeCustomStatisticsAction(string sendData);

        /// <summary>
        /// Identity servers, app clients and authentication options each get find, create, update
        /// and delete calls taking one string; only app clients add a Guid lookup.
        /// </summary>
        byte[] FindAllIdentitySevers(string identityServerParams);

        byte[] CreateIdentityServer(string serverInformation);

        byte[] UpdateIdentityServer(string serverInformation);

        byte[] DeleteIdentityServer(string serverInformation);

        byte[] CreateIdentityAppClient(string identityAppClientInformation);
        
        byte[] DeleteIdentityAppClient(string identityAppClientInformation);

        byte[] UpdateIdentityAppClient(string identityAppClientInformation);

        byte[] FindAllIdentityAppClients(string identityAppClientParams);

        byte[] GetIdentityAppClient(System.Guid id);

        byte[] FindAllAuthenticationOptions(string sendData);

        byte[] CreateAuthenticationOption(string sendData);

        byte[] UpdateAuthenticationOption(string sendData);

        byte[] DeleteAuthenticationOption(string sendData);
        
        /// <summary>
        /// Like the other MakeCustomAction entries, this takes one action string and returns bytes,
        /// leaving the set of actions open-ended.
        /// </summary>
        byte[] MakeCustomActionPowerBuilder(string action);

        #endregion 
    }
    #endregion
}
