/*
 * Declares the internal contract for the same private web service in its V2020 shape. It carries
 * the full V10 member list with identical signatures and adds members for identity servers,
 * identity app clients and authentication options. It does not inherit from the V10 interface, so
 * the compiler treats the two as unrelated types; a class serving both must implement each, though
 * one public method can satisfy the matching signature in both. Payloads and results remain byte
 * arrays whose encoding both sides must share, and the interface holds no state and fixes no call
 * order.
 */
using System;


namespace Talmerex.VisualGuard.Security.VGServer
{
    /// <summary>
    /// None of the interfaces here derive from one another, so code typed against this one cannot
    /// be handed a V10 implementation. A change to a shared member has to be made in each interface
    /// separately to keep them aligned.
    /// </summary>
    internal interface IVGPrivateWebServiceV2020
    {
        byte[] Initialize(byte[] action);

        /// <summary>
        /// Credential checks keep the V10 signature, so the same encoded credential bytes fit here
        /// at the type level; whether the encoding matches is left to the implementer.
        /// </summary>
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
        /// Version requirements arrive as three separate Version arguments plus a console flag. The
        /// signature does not rule out a null Version, so handling one falls to the implementer.
        /// </summary>
        byte[] CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion);
        byte[] MigrateRepository();
        byte[] GetSchemaVersion();

        byte[] ResetSecurity();

        byte[] IsOnline();
        byte[] GetNow();


        byte[] GetAllDBUser(int pageIndex, int pageSize);

        byte[] GetStatistic(int entity);

        byte[] GetAllModules(bool isModuleDataNeeded);
        byte[] FindModules(byte[] roleParam);

        byte[] GetAllModuleInfos();

        /// <summary>
        /// Module creation pairs the encoded module file with an isCreationMode flag kept outside
        /// the bytes.
        /// </summary>
        byte[] CreateModule(byte[] moduleFile, bool isCreationMode);
        byte[] UpdateModule(byte[] module);
        byte[] DeleteModule(byte[] module);

        byte[] MakeCustomModuleAction(byte[] action);

        byte[] ValidateToken(byte[] token);

        byte[] GetUserIdByToken(byte[] token);
        byte[] DeleteToken(byte[] token);
        /// <summary>
        /// The only token member that identifies its target by a plain string user id instead of an
        /// encoded token.
        /// </summary>
        byte[] DeleteAllTokenByUserId(string userId);

        byte[] MakeCustomActionToken(byte[] customActionToken);

        byte[] CreateAdfsServer(byte[] adfsServer);
        byte[] UpdateAdfsServer(byte[] adfsServer);

        byte[] DeleteAdfsServer(byte[] adfsServer);
        byte[] GetAdfsServer(Guid id);
        byte[] GetAllAdfsServer(int pageIndex, int pageSize);

        /// <summary>
        /// Create takes name and url strings while update and delete take an encoded portal, so a
        /// caller holding only an encoded portal cannot create from it through this member.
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

        /// <summary>
        /// The useUnsecure flag travels beside the Guid as a separate argument, and the signature
        /// alone does not say how it changes the lookup.
        /// </summary>
        byte[] GetApplication(Guid appid, bool useUnsecure);

        /// <summary>
        /// A new application version is requested with the encoded application plus a separate
        /// typed Version.
        /// </summary>
        byte[] CreateApplicationNewVersion(byte[] application, Version version);

        byte[] CreatePrincipal(byte[] principal, byte[] group);
        byte[] UpdatePrincipal(byte[] principal);

        byte[] GetPrincipal(string userId, bool withCredential);

        byte[] DeletePrincipal(byte[] principal);

        byte[] FindUsers(byte[] param);

        byte[] GetNumberOfUser();


        byte[] MakeCustomActionUser(byte[] userAction);

        byte[] CreateGroup(byte[] group);
        /// <summary>
        /// Group listings mix styles: GetAllGroup pages with ints, GetRootGroups takes nothing, and
        /// the by-user and descendant queries take an encoded user or group.
        /// </summary>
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

        byte[] MakeCustomActionRoleProfileAttribute(byte[] customAction);
        byte[] CreateGroupProfileAttribute(byte[] data);
        byte[] CreateProfileAttribute(byte[] sendData);
        byte[] CreateRoleProfileAttribute(byte[] sendData);
        byte[] CreateWorkFlowProcess(byte[] sendData);
        byte[] DeleteModuleProfileMappedAttribute(byte[] sendData);
        byte[] GetAllProfileAttributes(int pageIndex, int pageSize);
        byte[] DeleteVGToken(byte[] sendData);
        byte[] FindWorkFlowProcessInstances(byte[] sendData);
        byte[] GetAllModuleProfileAttributes(byte[] sendData);
        byte[] GetMonitoringGraphData(byte[] sendData);
        byte[] RunWorkFlowProcessSequence(byte[] sendData);
        byte[] MakeCustomActionEventLog(byte[] sendData);
        byte[] MakeCustomActionAuditing(byte[] sendData);
        byte[] MakeCustomActionGroupProfileAttribute(byte[] sendData);
        byte[] UpdateGroupProfileAttribute(byte[] sendData);
        byte[] DeleteGroupProfileAttribute(byte[] sendData);

        byte[] GetProfileAttributeDefinition(byte[] sendData);

        byte[] UpdateRoleProfileAttribute(byte[] sendData);
        byte[] DeleteRoleProfileAttribute(byte[] sendData);
        byte[] GetAllVGTokens(byte[] sendData);
        byte[] GetVGTokenDetails(byte[] sendData);
        byte[] GetProfileValues(byte[] sendData);
        byte[] CreateModuleProfileMappedAttribute(byte[] sendData);
        byte[] GetAllModuleProfileMappedAttributesByProfileAttributeID(byte[] sendData);
        byte[] GetAllModuleProfileMappedAttributes(string moduleName);
        byte[] DeleteProfileAttribute(byte[] sendData);
        byte[] GetProfileAttributeByName(byte[] sendData);
        byte[] GetProfileAttributeById(Guid profileAttributeId);
        byte[] DeleteWorkFlowProcess(byte[] sendData);
        byte[] MakeCustomActionWorkFlow(byte[] sendData);
        byte[] FindWorkFlowProcesses(byte[] sendData);
        byte[] UpdateWorkFlowProcess(byte[] sendData);
        byte[] FindGroups(byte[] group);

        byte[] GetPrincipalCount(string moduleName);

        byte[] GetVGTokenCount(byte[] sendData);

        byte[] MakeCachingSystemAction(byte[] sendData);

        byte[] UpdateProfileAttribute(byte[] sendData);

        byte[] MakeCustomActionProfileAttribute(byte[] sendData);

        byte[] MakeCustomStatisticsAction(byte[] sendData);

        /// <summary>
        /// Identity-server and identity-app-client members follow one pattern. Create, update and
        /// delete take an encoded server or client description, and listings take encoded search
        /// parameters.
        /// </summary>
        byte[] FindAllIdentitySevers(byte[] identityServerParams);

        byte[] CreateIdentityServer(byte[] serverInformation);

        byte[] UpdateIdentityServer(byte[] serverInformation);

        byte[] DeleteIdentityServer(byte[] serverInformation);

        byte[] CreateIdentityAppClient(byte[] identityAppClientInformation);

        byte[] DeleteIdentityAppClient(byte[] identityAppClientInformation);

        byte[] UpdateIdentityAppClient(byte[] identityAppClientInformation);

        byte[] FindAllIdentityAppClients(byte[] identityAppClientParams);

        /// <summary>
        /// Identity servers are reached only through FindAllIdentitySevers, but a single app client
        /// can be fetched directly by its Guid.
        /// </summary>
        byte[] GetIdentityAppClient(Guid id);
        
        /// <summary>
        /// Authentication options are handled only through encoded payloads for find, create,
        /// update and delete, with no typed getter by id.
        /// </summary>
        byte[] FindAllAuthenticationOptions(byte[] sendData);

        byte[] CreateAuthenticationOption(byte[] sendData);

        byte[] UpdateAuthenticationOption(byte[] sendData);

        byte[] DeleteAuthenticationOption(byte[] sendData);
    }
}
