/*
 * Declares the WCF service contract the client calls on the server, extending
 * IVGPrivateWebServiceV2023. Most operations take and return opaque byte arrays. The shown callers
 * fill these with VGPrivateServiceSerializeHelper.Serialize using the connection key and decode
 * replies with Deserialize. A smaller set of operations passes typed values instead: strings,
 * Guids, paging ints, bools or System.Version. All operations use default OperationContract
 * settings, so each one is request-reply. This includes the void SetDistributedTransientData and
 * DeleteDistributedTransientData, which still wait for the server and can surface faults on the
 * client.
 */
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;

namespace Talmerex.VisualGuard.Security.VGServer
{
    /// <summary>
    /// The "VisualGuard" namespace goes into the default action names of every operation. Client
    /// and server must therefore declare the same value, and the same method names, for calls to
    /// match.
    /// </summary>
    [ServiceContract(Namespace = "VisualGuard")]
    internal interface IVGPrivateWebService : IVGPrivateWebServiceV2023
    {
        /// <summary>
        /// Method names double as the operation names on the wire by default. Renaming any member
        /// here changes the contract and breaks matching with the server.
        /// </summary>
        [OperationContract()]
        byte[] Initialize(byte[] action);
        [OperationContract()]
        byte[] Authentication(byte[] credential);
        [OperationContract()]
        byte[] ValidateCredential(byte[] credential);
        [OperationContract()]
        byte[] GetAuthorization(byte[] authorizationRequest);
        [OperationContract()]
        byte[] UpdateAuthorization(byte[] updateRequest);
        [OperationContract()]
        byte[] MakeCustomAction(byte[] action);
        [OperationContract()]
        byte[] DeployAction(byte[] deployParams);
        /// <summary>
        /// The statistic selector is a plain int in the message, not part of a byte array built
        /// with the connection key.
        /// </summary>
        [OperationContract()]
        byte[] GetStatistic(int entity);

        #region Repository

        [OperationContract()]
        byte[] GetRepositoryStoreInformation();

        [OperationContract()]
        byte[] GetRepository();

        [OperationContract()]
        byte[] UpdateRepository(byte[] repository);

        [OperationContract()]
        byte[] UpdatePasswordPolicy(byte[] passwordPolicy);

        [OperationContract()]
        byte[] DeleteRepository(byte[] repository, byte[] type);

        /// <summary>
        /// The three minimum versions and the console flag travel as typed parameters, not as one
        /// serialized payload. A System.Version must therefore be serializable by the contract's
        /// serializer on both ends.
        /// </summary>
        [OperationContract()]
        byte[] CheckRepositoryVersion(bool checkForConsole, System.Version minimumSchemaVersion, System.Version minimumSchemaVersionForConsole, System.Version minimumRepositoryVersion);

        [OperationContract()]
        byte[] MigrateRepository();

        [OperationContract()]
        byte[] GetSchemaVersion();

        [OperationContract()]
        byte[] ResetSecurity();

        [OperationContract()]
        byte[] IsOnline();

        [OperationContract()]
        byte[] GetNow();
        #endregion

        #region Module

        /// <summary>
        /// Paged listings like this one pass pageIndex and pageSize as plain ints. How the page
        /// window is read is decided by the server; nothing here checks the values.
        /// </summary>
        [OperationContract()]
        byte[] GetAllDBUser(int pageIndex, int pageSize);

        [OperationContract()]
        byte[] GetAllModules(bool isModuleDataNeeded);

        [OperationContract()]
        byte[] FindModules(byte[] roleParam);

        [OperationContract()]
        byte[] GetAllModuleInfos();

        /// <summary>
        /// isCreationMode is sent as a separate flag beside the module file bytes.
        /// </summary>
        [OperationContract()]
        byte[] CreateModule(byte[] moduleFile, bool isCreationMode);

        [OperationContract()]
        byte[] UpdateModule(byte[] module);

        [OperationContract()]
        byte[] DeleteModule(byte[] module);

        [OperationContract()]
        byte[] MakeCustomModuleAction(byte[] action);

        #endregion

        #region Token

        [OperationContract()]
        byte[] ValidateToken(byte[] token);

        [OperationContract()]
        byte[] GetUserIdByToken(byte[] token);

        [OperationContract()]
        byte[] DeleteToken(byte[] token);

        /// <summary>
        /// Unlike the token operations around it, this one takes the user id as a plain string
        /// rather than a serialized payload.
        /// </summary>
        [OperationContract()]
        byte[] DeleteAllTokenByUserId(string userId);

        [OperationContract()]
        byte[] MakeCustomActionToken(byte[] customActionToken);
        #endregion

        #region VGToken

        /// <summary>
        /// Each VGToken operation takes a single sendData array, so every request field for these
        /// calls travels inside that one serialized payload.
        /// </summary>
        [OperationContract()]
        byte[] GetVGTokenCount(byte[] sendData);

        [OperationContract()]
        byte[] GetAllVGTokens(byte[] sendData);

        [OperationContract()]
        byte[] DeleteVGToken(byte[] sendData);

        [OperationContract()]
        byte[] GetVGTokenDetails(byte[] sendData);
        #endregion

        #region ADFSServer
        [OperationContract()]
        byte[] CreateAdfsServer(byte[] adfsServer);
        [OperationContract()]
        byte[] UpdateAdfsServer(byte[] adfsServer);
        [OperationContract()]
        byte[] DeleteAdfsServer(byte[] adfsServer);
        /// <summary>
        /// Lookups by id take a Guid directly, so the request carries a typed value while the reply
        /// is still a byte array for the caller to deserialize.
        /// </summary>
        [OperationContract()]
        byte[] GetAdfsServer(System.Guid id);
        [OperationContract()]
        byte[] GetAllAdfsServer(int pageIndex, int pageSize);

        #endregion

        #region WebPortal
        /// <summary>
        /// A portal is created from two plain strings. Updates and deletes instead send the whole
        /// serialized portal.
        /// </summary>
        [OperationContract()]
        byte[] CreateWebPortal(string name, string url);
        [OperationContract()]
        byte[] UpdateWebPortal(byte[] webPortal);
        [OperationContract()]
        byte[] DeleteWebPortal(byte[] webPortal);
        [OperationContract()]
        byte[] GetAllWebPortal(int pageIndex, int pageSize);
        [OperationContract()]
        byte[] GetWebPortal(System.Guid id);
        #endregion
        #region Permission

        [OperationContract()]
        byte[] CreatePermission(byte[] permParam);

        [OperationContract()]
        byte[] GetPermissionById(System.Guid id);

        [OperationContract()]
        byte[] UpdatePermission(byte[] perm);

        [OperationContract()]
        byte[] DeletePermission(byte[] perm);

        [OperationContract()]
        byte[] GetAllPermission(int pageIndex, int pageSize);

        /// <summary>
        /// Same paging as GetAllPermission, narrowed to one application identified by its Guid.
        /// </summary>
        [OperationContract()]
        byte[] GetAllPermissionByAppId(System.Guid appId, int pageIndex, int pageSize);

        /// <summary>
        /// Folder creation passes its fields directly: the owning application, the parent folder
        /// id, a name and a description.
        /// </summary>
        [OperationContract()]
        byte[] CreatePermissionFolder(System.Guid appId, System.Guid parent, string name, string description);

        [OperationContract()]
        byte[] UpdatePermissionFolder(byte[] folder);

        [OperationContract()]
        byte[] DeletePermissionFolder(byte[] folder);

        [OperationContract()]
        byte[] GetPermissionFolder(System.Guid folderId);

        /// <summary>
        /// Folders are listed across all applications here; GetAllFolderByAppId below adds an
        /// application filter to the same paging.
        /// </summary>
        [OperationContract()]
        byte[] GetAllFolder(int pageIndex, int pageSize);

        [OperationContract()]
        byte[] GetAllFolderByAppId(System.Guid app, int pageIndex, int pageSize);

        #endregion

        #region PermissionSet

        [OperationContract()]
        byte[] FindPermissionSet(byte[] permSetParam);

        [OperationContract()]
        byte[] CreatePermissionSet(byte[] permSetParam);

        [OperationContract()]
        byte[] UpdatePermissionSet(byte[] permSet);

        [OperationContract()]
        byte[] DeletePermissionSet(byte[] permSet);

        [OperationContract()]
        byte[] GetPermissionSetById(System.Guid permId);

        [OperationContract()]
        byte[] GetAllPermissionSet(int pageIndex, int pageSize);

        [OperationContract()]
        byte[] MakeCustomActionPermissionSet(byte[] customAction);

        #endregion

        #region Role

        [OperationContract()]
        byte[] CreateRole(byte[] role);

        [OperationContract()]
        byte[] UpdateRole(byte[] role);

        [OperationContract()]
        byte[] DeleteRole(byte[] role);

        [OperationContract()]
        byte[] GetRole(System.Guid roleId);

        /// <summary>
        /// Scoped to one application by Guid and not paged. GetAllRole below has neither a filter
        /// nor paging.
        /// </summary>
        [OperationContract()]
        byte[] GetAllRoleByApplication(System.Guid appId);

        [OperationContract()]
        byte[] GetAllRole();

        [OperationContract()]
        byte[] FindRoles(byte[] roleParam);

        [OperationContract()]
        byte[] MakeCustomActionRole(byte[] actionRole);

        #endregion

        #region Application

        [OperationContract()]
        byte[] CreateApplication(byte[] application);

        /// <summary>
        /// Applications are listed page by page with the same two ints as the other paged listings.
        /// </summary>
        [OperationContract()]
        byte[] GetAllApplication(int pageIndex, int pageSize);

        [OperationContract()]
        byte[] DeleteApplicationById(System.Guid appId);

        [OperationContract()]
        byte[] UpdateApplication(byte[] app);

        /// <summary>
        /// useUnsecure is forwarded to the server as a plain flag.
        /// </summary>
        [OperationContract()]
        byte[] GetApplication(System.Guid appid, bool useUnsecure);

        /// <summary>
        /// The new version number travels as a typed System.Version beside the serialized
        /// application.
        /// </summary>
        [OperationContract()]
        byte[] CreateApplicationNewVersion(byte[] application, System.Version version);

        #endregion

        #region User

        /// <summary>
        /// Takes two separate payloads, one for the principal and one for the group, each
        /// serialized on its own.
        /// </summary>
        [OperationContract()]
        byte[] CreatePrincipal(byte[] principal, byte[] group);

        [OperationContract()]
        byte[] UpdatePrincipal(byte[] principal);

        /// <summary>
        /// The user is selected by a plain string id, and withCredential is sent beside it as a
        /// typed flag.
        /// </summary>
        [OperationContract()]
        byte[] GetPrincipal(string userId, bool withCredential);

        [OperationContract()]
        byte[] DeletePrincipal(byte[] principal);

        [OperationContract()]
        byte[] FindUsers(byte[] param);

        /// <summary>
        /// Filtered by a module name sent as a plain string.
        /// </summary>
        [OperationContract()]
        byte[] GetPrincipalCount(string moduleName);

        [OperationContract()]
        byte[] GetNumberOfUser();

        [OperationContract()]
        byte[] MakeCustomActionUser(byte[] userAction);

        #endregion

        #region Group

        [OperationContract()]
        byte[] CreateGroup(byte[] group);

        [OperationContract()]
        byte[] GetAllGroup(int pageIndex, int pageSize);

        /// <summary>
        /// Takes no argument. The other group queries send a serialized user or group instead.
        /// </summary>
        [OperationContract()]
        byte[] GetRootGroups();

        [OperationContract()]
        byte[] GetAllGroupsByUser(byte[] user);

        [OperationContract()]
        byte[] GetGroupsByUser(byte[] user);

        /// <summary>
        /// This and GetAllDescendantGroupsFromGroup share the same single-payload signature. Which
        /// descendants each returns is decided by the server.
        /// </summary>
        [OperationContract()]
        byte[] GetDescendantGroupsFromGroup(byte[] group);

        [OperationContract()]
        byte[] GetAllDescendantGroupsFromGroup(byte[] group);

        [OperationContract()]
        byte[] FindGroups(byte[] group);

        [OperationContract()]
        byte[] GetGroup(System.Guid groupId);

        [OperationContract()]
        byte[] UpdateGroup(byte[] group);

        [OperationContract()]
        byte[] DeleteGroup(byte[] group);

        [OperationContract()]
        byte[] RefreshGroup(byte[] group);

        [OperationContract()]
        byte[] MakeCustomActionGroup(byte[] group);

        #endregion

        #region Domain

        [OperationContract()]
        byte[] CreateDomain(byte[] domain);

        [OperationContract()]
        byte[] GetDomain(System.Guid domainId);

        [OperationContract()]
        byte[] UpdateDomain(byte[] domain);

        /// <summary>
        /// Both domain listings, this one and GetRecentDomains, take the same paging ints.
        /// </summary>
        [OperationContract()]
        byte[] GetAllDomains(int pageIndex, int pageSize);

        [OperationContract()]
        byte[] GetRecentDomains(int pageIndex, int pageSize);

        [OperationContract()]
        byte[] DeleteDomain(byte[] domain);

        #endregion

        #region Web User Interface

        [OperationContract()]
        byte[] CreateWebUserInterface(byte[] userInterfaceType);

        [OperationContract()]
        byte[] UpdateWebUserInterface(byte[] userInterface);

        [OperationContract()]
        byte[] DeleteWebUserInterface(byte[] userInterface);

        [OperationContract()]
        byte[] GetWebUserInterfaceById(System.Guid id);

        [OperationContract()]
        byte[] GetAllWebUserInterface(int pageIndex, int pageSize);
        #endregion

        #region EventLog & auditing

        /// <summary>
        /// Log operations send their filter or entry as one serialized payload.
        /// </summary>
        [OperationContract()]
        byte[] ClearLog(byte[] param);

        [OperationContract()]
        byte[] FindEventLog(byte[] param);

        [OperationContract()]
        byte[] WriteLog(byte[] log);
        #endregion

        #region Active Directory

        /// <summary>
        /// Takes no input, so the forest looked up is whichever one the server resolves.
        /// </summary>
        [OperationContract()]
        byte[] GetCurrentForest();

        [OperationContract()]
        byte[] FindActiveDirectoryDomains(byte[] param);

        [OperationContract()]
        byte[] FindActiveDirectoryEntries(byte[] param);

        #endregion

        #region UserProfile
        [OperationContract()]
        byte[] GetProfileValues(byte[] sendData);

        [OperationContract()]
        byte[] GetAllProfileAttributes(int pageIndex, int pageSize);

        [OperationContract()]
        byte[] DeleteProfileAttribute(byte[] sendData);

        [OperationContract()]
        byte[] GetProfileAttributeByName(byte[] sendData);

        /// <summary>
        /// Looks up an attribute by Guid, whereas GetProfileAttributeByName sends the name inside a
        /// payload.
        /// </summary>
        [OperationContract()]
        byte[] GetProfileAttributeById(System.Guid profileAttributeId);

        [OperationContract()]
        byte[] CreateProfileAttribute(byte[] sendData);

        [OperationContract()]
        byte[] UpdateProfileAttribute(byte[] sendData);

        [OperationContract()]
        byte[] MakeCustomActionProfileAttribute(byte[] sendData);

        [OperationContract()]
        byte[] MakeCachingSystemAction(byte[] sendData);

        [OperationContract()]
        byte[] GetAllModuleProfileAttributes(byte[] sendData);
        [OperationContract()]
        byte[] CreateModuleProfileMappedAttribute(byte[] sendData);
        [OperationContract()]
        byte[] DeleteModuleProfileMappedAttribute(byte[] sendData);

        /// <summary>
        /// Unlike the Guid-based lookups in this contract, this profile attribute id is sent as a
        /// serialized byte array.
        /// </summary>
        [OperationContract()]
        byte[] GetAllModuleProfileMappedAttributesByProfileAttributeID(byte[] profileAttributeID);

        /// <summary>
        /// Selects mapped attributes by a module name string instead of a serialized payload.
        /// </summary>
        [OperationContract()]
        byte[] GetAllModuleProfileMappedAttributes(string moduleName);
        #endregion UserProfile

        #region RoleProfile
        [OperationContract()]
        byte[] CreateRoleProfileAttribute(byte[] sendData);
        [OperationContract()]
        byte[] DeleteRoleProfileAttribute(byte[] sendData);
        [OperationContract()]
        byte[] UpdateRoleProfileAttribute(byte[] sendData);
        [OperationContract()]
        byte[] MakeCustomActionRoleProfileAttribute(byte[] sendData);

        [OperationContract()]
        byte[] GetProfileAttributeDefinition(byte[] sendData);
        #endregion RoleProfile

        #region GroupProfile

        /// <summary>
        /// Group profile attributes use the same create, update, delete and custom-action shape as
        /// the role profile operations above, each with a single payload.
        /// </summary>
        [OperationContract()]
        byte[] DeleteGroupProfileAttribute(byte[] sendData);
        [OperationContract()]
        byte[] UpdateGroupProfileAttribute(byte[] sendData);
        [OperationContract()]
        byte[] MakeCustomActionGroupProfileAttribute(byte[] sendData);
        [OperationContract()]
        byte[] CreateGroupProfileAttribute(byte[] data);
        #endregion

        #region Audit
        [OperationContract()]
        byte[] MakeCustomActionAuditing(byte[] sendData);
        [OperationContract()]
        byte[] MakeCustomActionEventLog(byte[] sendData);

        [OperationContract()]
        byte[] GetMonitoringGraphData(byte[] sendData);
        #endregion

        #region WorkFlow
        /// <summary>
        /// Each workflow operation takes a single sendData payload, which carries all of its
        /// request fields.
        /// </summary>
        [OperationContract()]
        byte[] RunWorkFlowProcessSequence(byte[] sendData);

        [OperationContract()]
        byte[] CreateWorkFlowProcess(byte[] sendData);
        [OperationContract()]
        byte[] UpdateWorkFlowProcess(byte[] sendData);
        [OperationContract()]
        byte[] FindWorkFlowProcesses(byte[] sendData);
        [OperationContract()]
        byte[] FindWorkFlowProcessInstances(byte[] sendData);
        [OperationContract()]
        byte[] DeleteWorkFlowProcess(byte[] sendData);
        [OperationContract()]
        byte[] MakeCustomActionWorkFlow(byte[] sendData);

        #endregion

        #region Identity Server
        [OperationContract()]
        byte[] FindAllIdentitySevers(byte[] identityServerParams);

        [OperationContract()]
        byte[] CreateIdentityServer(byte[] serverInformation);

        [OperationContract()]
        byte[] UpdateIdentityServer(byte[] serverInformation);

        [OperationContract()]
        byte[] DeleteIdentityServer(byte[] serverInformation);

        [OperationContract()]
        byte[] CreateIdentityAppClient(byte[] identityAppClientInformation);

        [OperationContract()]
        byte[] DeleteIdentityAppClient(byte[] identityAppClientInformation);

        [OperationContract()]
        byte[] UpdateIdentityAppClient(byte[] identityAppClientInformation);

        [OperationContract()]
        byte[] FindAllIdentityAppClients(byte[] identityAppClientParams);

        /// <summary>
        /// The only Guid-based lookup in the identity server group; the other operations there send
        /// serialized parameter or information objects.
        /// </summary>
        [OperationContract()]
        byte[] GetIdentityAppClient(System.Guid id);


        [OperationContract()]
        byte[] CreateAuthenticationOption(byte[] authenticationOptionInformation);

        [OperationContract()]
        byte[] UpdateAuthenticationOption(byte[] authenticationOptionInformation);

        [OperationContract()]
        byte[] DeleteAuthenticationOption(byte[] authenticationOptionInformation);

        [OperationContract()]
        byte[] FindAllAuthenticationOptions(byte[] authenticationOptionInformationParams);
        #endregion

        #region PowerBuilder
        /// <summary>
        /// As with the other MakeCustomAction operations, one serialized action goes in and one
        /// serialized result comes back.
        /// </summary>
        [OperationContract()]
        byte[] MakeCustomActionPowerBuilder(byte[] action);
        #endregion

        #region VGDistributedTransientData

        /// <summary>
        /// Gets all distributed transient datum.
        /// </summary>
        /// <returns></returns>
        [OperationContract()]
        byte[] GetAllDistributedTransientData();

        /// <summary>
        /// Gets the distributed transient datum.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        [OperationContract()]
        byte[] GetDistributedTransientData(string type, string key);

        /// <summary>
        /// Sets the distributed transient data.
        /// </summary>
        /// <param name="distributedTransientDataInformation">The distributed transient data information.</param>
        [OperationContract()]
        void SetDistributedTransientData(byte[] distributedTransientDataInformation);

        /// <summary>
        /// Deletes the distributed transient data.
        /// </summary>
        /// <param name="distributedTransientDataInformation">The distributed transient data information.</param>
        [OperationContract()]
        void DeleteDistributedTransientData(byte[] distributedTransientDataInformation);

        #endregion
    }
}
