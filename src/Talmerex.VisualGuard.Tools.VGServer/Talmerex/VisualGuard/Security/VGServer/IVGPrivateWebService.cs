/*
 * Declares the main private WCF contract in XML namespace "VisualGuard" and extends
 * IVGPrivateWebServiceV10, so the operations declared here and the inherited ones form one
 * service. Every operation here returns a byte array, and most take byte arrays too, while ids
 * travel as Guid, names as strings and paging as pageIndex and pageSize. Operations are grouped by
 * entity: service and tokens, ADFS servers, web portals, permissions and folders, permission sets,
 * roles, applications, principals, groups, domains, web user interfaces, event log, Active
 * Directory, and profile attributes, with auditing, monitoring and workflow operations at the end.
 */
using System.ServiceModel;

namespace Talmerex.VisualGuard.Security.VGServer
{
    [ServiceContract(Namespace = "VisualGuard")]
    partial interface IVGPrivateWebService : IVGPrivateWebServiceV10
    {
        #region Service
        /// <summary>
        /// Without a Name on OperationContract, WCF derives each action from the contract
        /// namespace, the contract name and the method name, and it names the message parts after
        /// the parameters. Renaming a method or a parameter therefore breaks clients built against
        /// the current names.
        /// </summary>
        [OperationContract]
        byte[] Initialize(byte[] action);

        /// <summary>
        /// Operation names must be unique across this contract and the contracts it inherits. WCF
        /// rejects duplicates when it builds the contract, so a new overload needs an explicit
        /// Name.
        /// </summary>
        [OperationContract]
        byte[] Authentication(byte[] credential);

        [OperationContract]
        byte[] ValidateCredential(byte[] credential);

        [OperationContract]
        byte[] GetAuthorization(byte[] authorizationRequest);

        [OperationContract]
        byte[] UpdateAuthorization(byte[] updateRequest);

        [OperationContract]
        byte[] MakeCustomAction(byte[] action);

        [OperationContract]
        byte[] DeployAction(byte[] deployParams);

        /// <summary>
        /// Takes a plain int selector rather than a byte array.
        /// </summary>
        [OperationContract]
        byte[] GetStatistic(int entity);

        [OperationContract]
        byte[] GetRepositoryStoreInformation();

        /// <summary>
        /// Repository operations that take no argument still return bytes, so every call gets a
        /// reply to unpack.
        /// </summary>
        [OperationContract]
        byte[] GetRepository();

        [OperationContract]
        byte[] UpdateRepository(byte[] repository);

        [OperationContract]
        byte[] UpdatePasswordPolicy(byte[] passwordPolicy);

        /// <summary>
        /// Takes two byte arrays: the repository and a separate type payload.
        /// </summary>
        [OperationContract]
        byte[] DeleteRepository(byte[] repository, byte[] type);

        /// <summary>
        /// The three Version arguments travel as separate parameters next to the checkForConsole
        /// switch, and all four belong to the message shape.
        /// </summary>
        [OperationContract]
        byte[] CheckRepositoryVersion(bool checkForConsole, System.Version minimumSchemaVersion, System.Version minimumSchemaVersionForConsole, System.Version minimumRepositoryVersion);

        [OperationContract]
        byte[] MigrateRepository();

        [OperationContract]
        byte[] GetSchemaVersion();

        [OperationContract]
        byte[] ResetSecurity();

        [OperationContract]
        byte[] IsOnline();

        [OperationContract]
        byte[] GetNow();

        /// <summary>
        /// pageIndex and pageSize are plain ints here, as in the other paged operations. Some
        /// GetAll operations, such as GetAllRole and GetAllModuleInfos, take no paging arguments.
        /// </summary>
        [OperationContract]
        byte[] GetAllDBUser(int pageIndex, int pageSize);

        [OperationContract]
        byte[] GetAllModules(bool isModuleDataNeeded);

        [OperationContract]
        byte[] FindModules(byte[] roleParam);

        [OperationContract]
        byte[] GetAllModuleInfos();

        /// <summary>
        /// CreateModule takes the module file as bytes plus an isCreationMode flag, while
        /// UpdateModule and DeleteModule take only a module payload.
        /// </summary>
        [OperationContract]
        byte[] CreateModule(byte[] moduleFile, bool isCreationMode);

        [OperationContract]
        byte[] UpdateModule(byte[] module);

        [OperationContract]
        byte[] DeleteModule(byte[] module);

        [OperationContract]
        byte[] MakeCustomModuleAction(byte[] action);

        /// <summary>
        /// The token operations take and return bytes; DeleteAllTokenByUserId is the only one that
        /// takes a plain string, the user id.
        /// </summary>
        [OperationContract]
        byte[] ValidateToken(byte[] token);

        [OperationContract]
        byte[] GetUserIdByToken(byte[] token);

        [OperationContract]
        byte[] DeleteToken(byte[] token);

        [OperationContract]
        byte[] DeleteAllTokenByUserId(string userId);

        [OperationContract]
        byte[] MakeCustomActionToken(byte[] customActionToken);

        [OperationContract]
        byte[] GetVGTokenCount(byte[] sendData);

        [OperationContract]
        byte[] GetAllVGTokens(byte[] sendData);

        [OperationContract]
        byte[] DeleteVGToken(byte[] sendData);

        [OperationContract]
        byte[] GetVGTokenDetails(byte[] sendData);
        #endregion

        #region ActiveDirectory
        /// <summary>
        /// This region covers ADFS server records; the directory queries are in the second
        /// ActiveDirectory region further down.
        /// </summary>
        [OperationContract]
        byte[] CreateAdfsServer(byte[] adfsServer);

        [OperationContract]
        byte[] UpdateAdfsServer(byte[] adfsServer);

        [OperationContract]
        byte[] DeleteAdfsServer(byte[] adfsServer);

        /// <summary>
        /// Single lookups take the Guid directly, while the list read is paged.
        /// </summary>
        [OperationContract]
        byte[] GetAdfsServer(System.Guid id);

        [OperationContract]
        byte[] GetAllAdfsServer(int pageIndex, int pageSize);
        #endregion

        #region WebPortal

        /// <summary>
        /// Like CreatePermissionFolder, and unlike most create operations, this takes its fields as
        /// plain name and url strings.
        /// </summary>
        [OperationContract]
        byte[] CreateWebPortal(string name, string url);

        [OperationContract]
        byte[] UpdateWebPortal(byte[] webPortal);

        [OperationContract]
        byte[] DeleteWebPortal(byte[] webPortal);

        [OperationContract]
        byte[] GetAllWebPortal(int pageIndex, int pageSize);

        [OperationContract]
        byte[] GetWebPortal(System.Guid id);

        #endregion

        #region Permission

        [OperationContract]
        byte[] CreatePermission(byte[] permParam);

        [OperationContract]
        byte[] GetPermissionById(System.Guid id);

        [OperationContract]
        byte[] UpdatePermission(byte[] perm);

        [OperationContract]
        byte[] DeletePermission(byte[] perm);

        [OperationContract]
        byte[] GetAllPermission(int pageIndex, int pageSize);

        /// <summary>
        /// Per-application reads put the application Guid ahead of the paging pair.
        /// </summary>
        [OperationContract]
        byte[] GetAllPermissionByAppId(System.Guid appId, int pageIndex, int pageSize);

        /// <summary>
        /// A folder is created from plain values (application Guid, parent folder Guid, name and
        /// description), while update and delete take the folder as bytes.
        /// </summary>
        [OperationContract]
        byte[] CreatePermissionFolder(System.Guid appId, System.Guid parent, string name, string description);

        [OperationContract]
        byte[] UpdatePermissionFolder(byte[] folder);

        [OperationContract]
        byte[] DeletePermissionFolder(byte[] folder);

        [OperationContract]
        byte[] GetPermissionFolder(System.Guid folderId);

        [OperationContract]
        byte[] GetAllFolder(int pageIndex, int pageSize);

        [OperationContract]
        byte[] GetAllFolderByAppId(System.Guid app, int pageIndex, int pageSize);

        #endregion

        #region PermissionSet
        /// <summary>
        /// Find operations take a byte-array parameter object rather than typed fields, as
        /// FindRoles, FindUsers, FindGroups and FindModules also do.
        /// </summary>
        [OperationContract]
        byte[] FindPermissionSet(byte[] permSetParam);

        [OperationContract]
        byte[] CreatePermissionSet(byte[] permSetParam);

        [OperationContract]
        byte[] UpdatePermissionSet(byte[] permSet);

        [OperationContract]
        byte[] DeletePermissionSet(byte[] permSet);

        [OperationContract]
        byte[] GetPermissionSetById(System.Guid permId);

        [OperationContract]
        byte[] GetAllPermissionSet(int pageIndex, int pageSize);

        [OperationContract]
        byte[] MakeCustomActionPermissionSet(byte[] customAction);
        #endregion

        #region Role
        [OperationContract]
        byte[] CreateRole(byte[] role);

        [OperationContract]
        byte[] UpdateRole(byte[] role);

        [OperationContract]
        byte[] DeleteRole(byte[] role);

        [OperationContract]
        byte[] GetRole(System.Guid roleId);

        /// <summary>
        /// Roles have no paged read: GetAllRoleByApplication takes an application Guid and
        /// GetAllRole takes nothing.
        /// </summary>
        [OperationContract]
        byte[] GetAllRoleByApplication(System.Guid appId);

        [OperationContract]
        byte[] GetAllRole();

        [OperationContract]
        byte[] FindRoles(byte[] roleParam);

        [OperationContract]
        byte[] MakeCustomActionRole(byte[] actionRole);
        #endregion

        #region Application

        [OperationContract]
        byte[] CreateApplication(byte[] application);

        [OperationContract]
        byte[] GetAllApplication(int pageIndex, int pageSize);

        [OperationContract]
        byte[] DeleteApplicationById(System.Guid appId);

        [OperationContract]
        byte[] UpdateApplication(byte[] app);

        /// <summary>
        /// The useUnsecure flag travels with each application read, so the caller chooses it per
        /// request.
        /// </summary>
        [OperationContract]
        byte[] GetApplication(System.Guid appid, bool useUnsecure);

        /// <summary>
        /// The version is passed as a System.Version beside the application bytes.
        /// </summary>
        [OperationContract]
        byte[] CreateApplicationNewVersion(byte[] application, System.Version version);

        #endregion

        #region Principal

        /// <summary>
        /// A principal is created with a group payload in the same request.
        /// </summary>
        [OperationContract]
        byte[] CreatePrincipal(byte[] principal, byte[] group);

        [OperationContract]
        byte[] UpdatePrincipal(byte[] principal);

        /// <summary>
        /// The user id is a string here, not a Guid, and withCredential is chosen on each call.
        /// </summary>
        [OperationContract]
        byte[] GetPrincipal(string userId, bool withCredential);

        [OperationContract]
        byte[] DeletePrincipal(byte[] principal);

        [OperationContract]
        byte[] FindUsers(byte[] param);

        /// <summary>
        /// Takes a module name, while GetNumberOfUser takes no argument; both return bytes.
        /// </summary>
        [OperationContract]
        byte[] GetPrincipalCount(string moduleName);

        [OperationContract]
        byte[] GetNumberOfUser();

        [OperationContract]
        byte[] MakeCustomActionUser(byte[] userAction);

        #endregion

        #region Group

        [OperationContract]
        byte[] CreateGroup(byte[] group);

        [OperationContract]
        byte[] GetAllGroup(int pageIndex, int pageSize);

        [OperationContract]
        byte[] GetRootGroups();

        /// <summary>
        /// User groups and group descendants each have two reads, an All form and a plain form, and
        /// each read takes the user or group as bytes.
        /// </summary>
        [OperationContract]
        byte[] GetAllGroupsByUser(byte[] user);

        [OperationContract]
        byte[] GetGroupsByUser(byte[] user);

        [OperationContract]
        byte[] GetDescendantGroupsFromGroup(byte[] group);

        [OperationContract]
        byte[] GetAllDescendantGroupsFromGroup(byte[] group);

        [OperationContract]
        byte[] FindGroups(byte[] group);

        [OperationContract]
        byte[] GetGroup(System.Guid groupId);

        [OperationContract]
        byte[] UpdateGroup(byte[] group);

        [OperationContract]
        byte[] DeleteGroup(byte[] group);

        [OperationContract]
        byte[] RefreshGroup(byte[] group);

        [OperationContract]
        byte[] MakeCustomActionGroup(byte[] group);
        #endregion

        #region Domain

        [OperationContract]
        byte[] CreateDomain(byte[] domain);

        [OperationContract]
        byte[] GetDomain(System.Guid domainId);

        [OperationContract]
        byte[] UpdateDomain(byte[] domain);

        [OperationContract]
        byte[] GetAllDomains(int pageIndex, int pageSize);

        /// <summary>
        /// Paged here, unlike the byte-array request taken by the IVGPrivateWebServiceV2 member of
        /// the same name.
        /// </summary>
        [OperationContract]
        byte[] GetRecentDomains(int pageIndex, int pageSize);

        [OperationContract]
        byte[] DeleteDomain(byte[] domain);

        #endregion

        #region WebUserInterface

        [OperationContract]
        byte[] CreateWebUserInterface(byte[] userInterfaceType);

        [OperationContract]
        byte[] UpdateWebUserInterface(byte[] userInterface);

        [OperationContract]
        byte[] DeleteWebUserInterface(byte[] userInterface);

        [OperationContract]
        byte[] GetWebUserInterfaceById(System.Guid id);

        [OperationContract]
        byte[] GetAllWebUserInterface(int pageIndex, int pageSize);

        #endregion


        #region EventLog

        /// <summary>
        /// Event log operations take a byte-array parameter or log payload. WriteLog also replies
        /// with bytes, so its caller waits for the reply as with any request-reply operation.
        /// </summary>
        [OperationContract]
        byte[] ClearLog(byte[] param);

        [OperationContract]
        byte[] FindEventLog(byte[] param);

        [OperationContract]
        byte[] WriteLog(byte[] log);
        #endregion

        #region ActiveDirectory
        /// <summary>
        /// GetCurrentForest takes no input, while the two Find operations take a byte-array query.
        /// </summary>
        [OperationContract]
        byte[] GetCurrentForest();

        [OperationContract]
        byte[] FindActiveDirectoryDomains(byte[] param);

        [OperationContract]
        byte[] FindActiveDirectoryEntries(byte[] param);

        #endregion

        #region ProfileAttribute

        [OperationContract]
        byte[] GetProfileValues(byte[] sendData);

        [OperationContract]
        byte[] GetAllProfileAttributes(int pageIndex, int pageSize);

        [OperationContract]
        byte[] DeleteProfileAttribute(byte[] sendData);

        [OperationContract]
        byte[] GetProfileAttributeByName(byte[] sendData);

        /// <summary>
        /// Profile attributes are read either by Guid or by a name carried in bytes.
        /// </summary>
        [OperationContract]
        byte[] GetProfileAttributeById(System.Guid profileAttributeId);

        [OperationContract]
        byte[] CreateProfileAttribute(byte[] sendData);

        [OperationContract]
        byte[] UpdateProfileAttribute(byte[] sendData);

        [OperationContract]
        byte[] MakeCustomActionProfileAttribute(byte[] sendData);



        [OperationContract]
        byte[] MakeCachingSystemAction(byte[] sendData);




        [OperationContract]
        byte[] GetAllModuleProfileAttributes(byte[] sendData);

        [OperationContract]
        byte[] CreateModuleProfileMappedAttribute(byte[] sendData);

        [OperationContract]
        byte[] DeleteModuleProfileMappedAttribute(byte[] sendData);

        /// <summary>
        /// Mapped attributes are read either by a profile attribute id sent as bytes or by a module
        /// name sent as a plain string.
        /// </summary>
        [OperationContract]
        byte[] GetAllModuleProfileMappedAttributesByProfileAttributeID(byte[] profileAttributeID);

        [OperationContract]
        byte[] GetAllModuleProfileMappedAttributes(string moduleName);


        /// <summary>
        /// Role profile attributes and group profile attributes each have create, update, delete
        /// and custom action operations, and all of them take bytes.
        /// </summary>
        [OperationContract]
        byte[] CreateRoleProfileAttribute(byte[] sendData);

        [OperationContract]
        byte[] DeleteRoleProfileAttribute(byte[] sendData);

        [OperationContract]
        byte[] UpdateRoleProfileAttribute(byte[] sendData);

        [OperationContract]
        byte[] MakeCustomActionRoleProfileAttribute(byte[] sendData);



        [OperationContract]
        byte[] GetProfileAttributeDefinition(byte[] sendData);


        [OperationContract]
        byte[] DeleteGroupProfileAttribute(byte[] sendData);

        [OperationContract]
        byte[] UpdateGroupProfileAttribute(byte[] sendData);

        [OperationContract]
        byte[] MakeCustomActionGroupProfileAttribute(byte[] sendData);

        [OperationContract]
        byte[] CreateGroupProfileAttribute(byte[] data);


        /// <summary>
        /// The auditing and event log custom actions and the monitoring graph read each take
        /// sendData bytes.
        /// </summary>
        [OperationContract]
        byte[] MakeCustomActionAuditing(byte[] sendData);

        [OperationContract]
        byte[] MakeCustomActionEventLog(byte[] sendData);

        [OperationContract]
        byte[] GetMonitoringGraphData(byte[] sendData);

        /// <summary>
        /// The workflow operations take sendData bytes to run a process sequence and to create,
        /// update, find, delete and run custom actions on processes.
        /// </summary>
        [OperationContract]
        byte[] RunWorkFlowProcessSequence(byte[] sendData);

        [OperationContract]
        byte[] CreateWorkFlowProcess(byte[] sendData);

        [OperationContract]
        byte[] UpdateWorkFlowProcess(byte[] sendData);

        [OperationContract]
        byte[] FindWorkFlowProcesses(byte[] sendData);

        [OperationContract]
        byte[] FindWorkFlowProcessInstances(byte[] sendData);

        [OperationContract]
        byte[] DeleteWorkFlowProcess(byte[] sendData);

        [OperationContract]
        byte[] MakeCustomActionWorkFlow(byte[] sendData);

        #endregion
        
    }
}
