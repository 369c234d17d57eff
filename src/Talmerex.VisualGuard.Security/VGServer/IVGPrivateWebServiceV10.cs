/*
 * Declares an internal contract for a private web service in which almost every operation takes
 * and returns a byte array. The operations cover authentication, tokens, repository maintenance,
 * modules, permissions, roles, applications, users, groups, domains, logs, directory lookups,
 * profile attributes and workflow processes. Because the types only say byte[], caller and
 * implementer must agree on how each payload is encoded, and nothing here checks it. Scalar
 * parameters appear only for identifiers (Guid, string), page bounds, flags and Version values.
 * The interface keeps no state and imposes no call order of its own, so any required sequence
 * lives in whatever implements it.
 */
using System;


namespace Talmerex.VisualGuard.Security.VGServer
{
    /// <summary>
    /// Being internal, the interface is reachable only inside its own assembly or assemblies
    /// granted access to its internals. Every member returns byte[], so even status checks such as
    /// IsOnline and GetNow hand back encoded bytes that the caller must decode.
    /// </summary>
    internal interface IVGPrivateWebServiceV10
    {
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

        /// <summary>
        /// Takes two separate encoded payloads, the repository and a type, so both arrays must be
        /// produced in the encoding the implementer expects.
        /// </summary>
        byte[] DeleteRepository(byte[] repository, byte[] type);
        /// <summary>
        /// Unlike most members, the version check takes typed arguments: a console flag and three
        /// Version minimums. The caller compares without encoding a request object, but the verdict
        /// still comes back as bytes.
        /// </summary>
        byte[] CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion);
        byte[] MigrateRepository();
        byte[] GetSchemaVersion();

        byte[] ResetSecurity();

        byte[] IsOnline();
        byte[] GetNow();


        /// <summary>
        /// Paged listings pass pageIndex and pageSize as plain ints, and the contract sets no range
        /// for them, so rejecting negative or zero values is left to the implementer.
        /// </summary>
        byte[] GetAllDBUser(int pageIndex, int pageSize);

        byte[] GetStatistic(int entity);

        byte[] GetAllModules(bool isModuleDataNeeded);
        byte[] FindModules(byte[] roleParam);

        byte[] GetAllModuleInfos();

        /// <summary>
        /// The bool isCreationMode travels as a separate argument rather than inside the encoded
        /// module file.
        /// </summary>
        byte[] CreateModule(byte[] moduleFile, bool isCreationMode);
        byte[] UpdateModule(byte[] module);
        byte[] DeleteModule(byte[] module);

        byte[] MakeCustomModuleAction(byte[] action);

        byte[] ValidateToken(byte[] token);

        byte[] GetUserIdByToken(byte[] token);
        byte[] DeleteToken(byte[] token);
        /// <summary>
        /// Token members take encoded bytes except this one, which takes the user id as a plain
        /// string.
        /// </summary>
        byte[] DeleteAllTokenByUserId(string userId);

        byte[] MakeCustomActionToken(byte[] customActionToken);

        byte[] CreateAdfsServer(byte[] adfsServer);
        byte[] UpdateAdfsServer(byte[] adfsServer);

        byte[] DeleteAdfsServer(byte[] adfsServer);
        byte[] GetAdfsServer(Guid id);
        byte[] GetAllAdfsServer(int pageIndex, int pageSize);

        /// <summary>
        /// Creating a web portal takes name and url as strings, while update and delete take an
        /// encoded portal, so the create call carries no identifier of its own.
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
        /// Folder creation is given its fields directly (an application id, a parent Guid, a name
        /// and a description), whereas update and delete take an encoded folder.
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
        /// The useUnsecure flag is passed beside the application Guid, and its effect is decided by
        /// the implementer.
        /// </summary>
        byte[] GetApplication(Guid appid, bool useUnsecure);

        byte[] CreateApplicationNewVersion(byte[] application, Version version);

        byte[] CreatePrincipal(byte[] principal, byte[] group);
        byte[] UpdatePrincipal(byte[] principal);

        /// <summary>
        /// Looks up a principal by string user id, with withCredential as a separate switch rather
        /// than a payload field.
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
        /// <summary>
        /// Most profile-attribute members take an encoded sendData payload, but this one and
        /// GetPrincipalCount take a module name string instead.
        /// </summary>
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




    }
}
