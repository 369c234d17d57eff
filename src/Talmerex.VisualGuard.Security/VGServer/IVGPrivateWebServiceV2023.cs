/*
 * Declares the internal contract for the private web service in its V2023 shape. One region
 * repeats, signature for signature, every member of the V2020 contract. A second region adds the
 * MakeCustomActionPowerBuilder and MakeCustomActionMFA entry points plus calls to list, read, set
 * and delete distributed transient data. Two of those additions return void, so unlike every other
 * member they give the caller no result to inspect. The encoding of all byte arrays is shared
 * knowledge between caller and implementer, and the interface itself keeps no state.
 */
using System;


namespace Talmerex.VisualGuard.Security.VGServer
{
    /// <summary>
    /// The region markers only aid reading, and the compiler treats all members the same. Like the
    /// others, this interface derives from none of them, so a V2023 implementation does not count
    /// as a V2020 one.
    /// </summary>
    internal interface IVGPrivateWebServiceV2023
    {

        #region common to all versions
        /// <summary>
        /// Members in this region keep exactly the V2020 signatures, so a single class method with
        /// that signature can serve both interfaces. Changing one here without the other breaks
        /// that sharing.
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
        /// The console flag and the three Version minimums are typed arguments, so the caller
        /// supplies the thresholds and the implementer returns the encoded verdict.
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
        byte[] CreateModule(byte[] moduleFile, bool isCreationMode);
        byte[] UpdateModule(byte[] module);
        byte[] DeleteModule(byte[] module);
        byte[] MakeCustomModuleAction(byte[] action);
        byte[] ValidateToken(byte[] token);
        byte[] GetUserIdByToken(byte[] token);
        byte[] DeleteToken(byte[] token);
        /// <summary>
        /// User id is a plain string here, while every other token member takes encoded bytes.
        /// </summary>
        byte[] DeleteAllTokenByUserId(string userId);

        byte[] MakeCustomActionToken(byte[] customActionToken);

        byte[] CreateAdfsServer(byte[] adfsServer);
        byte[] UpdateAdfsServer(byte[] adfsServer);

        byte[] DeleteAdfsServer(byte[] adfsServer);
        byte[] GetAdfsServer(Guid id);
        byte[] GetAllAdfsServer(int pageIndex, int pageSize);
        /// <summary>
        /// Portal creation takes loose name and url strings, while update and delete expect the
        /// portal already encoded.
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
        /// <summary>
        /// Folder creation takes application id, parent Guid, name and description directly instead
        /// of an encoded folder.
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

        byte[] GetApplication(Guid appid, bool useUnsecure);

        byte[] CreateApplicationNewVersion(byte[] application, Version version);

        byte[] CreatePrincipal(byte[] principal, byte[] group);
        byte[] UpdatePrincipal(byte[] principal);

        /// <summary>
        /// withCredential is a separate switch beside the string user id, and the signature does
        /// not show what it adds to the returned bytes.
        /// </summary>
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
        /// From here to the end of the region are the identity server, identity app client and
        /// authentication option members that the V10 contract does not have.
        /// </summary>
        byte[] FindAllIdentitySevers(byte[] identityServerParams);

        byte[] CreateIdentityServer(byte[] serverInformation);

        byte[] UpdateIdentityServer(byte[] serverInformation);

        byte[] DeleteIdentityServer(byte[] serverInformation);

        byte[] CreateIdentityAppClient(byte[] identityAppClientInformation);

        byte[] DeleteIdentityAppClient(byte[] identityAppClientInformation);

        byte[] UpdateIdentityAppClient(byte[] identityAppClientInformation);

        byte[] FindAllIdentityAppClients(byte[] identityAppClientParams);

        byte[] GetIdentityAppClient(Guid id);


        byte[] FindAllAuthenticationOptions(byte[] sendData);

        byte[] CreateAuthenticationOption(byte[] sendData);

        byte[] UpdateAuthenticationOption(byte[] sendData);

        byte[] DeleteAuthenticationOption(byte[] sendData);
        #endregion
        #region 2023.0 Only

        /// <summary>
        /// Custom-action entry point taking one encoded action, in the same shape as the other
        /// MakeCustomAction members.
        /// </summary>
        byte[] MakeCustomActionPowerBuilder(byte[] action);
        /// <summary>
        /// Takes no argument and returns every distributed transient entry as one byte array. The
        /// contract does not bound how many entries or how large the result may grow.
        /// </summary>
        byte[] GetAllDistributedTransientData();
        /// <summary>
        /// Unlike the set and delete calls, reading addresses an entry by two plain strings, a type
        /// and a key, rather than by an encoded description.
        /// </summary>
        byte[] GetDistributedTransientData(string type,string key);
        /// <summary>
        /// Returns void, so the caller receives no status bytes. Whatever identifies the entry must
        /// travel inside the encoded payload, since there is no separate type or key argument.
        /// </summary>
        void SetDistributedTransientData(byte[] distributedTransientDataInformation);
        /// <summary>
        /// Also void and also identified only through its encoded payload, so a caller cannot tell
        /// from the return whether an entry was removed.
        /// </summary>
        void DeleteDistributedTransientData(byte[] distributedTransientDataInformation);
        /// <summary>
        /// Custom-action entry for MFA, again with one encoded action in and encoded bytes out.
        /// </summary>
        byte[] MakeCustomActionMFA(byte[] action);
        #endregion
    }
}
