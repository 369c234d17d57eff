/*
 * Client proxy for the server contract: each method passes its arguments straight to the
 * same-named operation on base.Channel and returns the server's reply as it comes. Nearly every
 * operation sends and receives opaque byte arrays, so callers do all serializing and reading of
 * replies; only SetDistributedTransientData and DeleteDistributedTransientData return nothing. The
 * constructors choose the endpoint either from a named configuration entry or from an explicit
 * binding and address. The class also declares the V2023 contract interface, and the same
 * forwarding methods satisfy its members. No method catches anything, so faults and communication
 * errors from the channel reach the caller unchanged.
 */
namespace Talmerex.VisualGuard.Security.VGServerClient.VGService {
    /// <summary>
    /// Represents the VisualGUARD web service.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    internal class VGPrivateWebService : System.ServiceModel.ClientBase<Talmerex.VisualGuard.Security.VGServer.IVGPrivateWebService>, Talmerex.VisualGuard.Security.VGServer.IVGPrivateWebService, Talmerex.VisualGuard.Security.VGServer.IVGPrivateWebServiceV2023 {

        /// <summary>
        /// With no arguments, ClientBase reads this contract's client endpoint from the application
        /// configuration file, so that file must define a matching endpoint entry.
        /// </summary>
        public VGPrivateWebService() {
        }

        /// <summary>
        /// Picks the configuration entry by name, for when several client endpoints for this
        /// contract are configured.
        /// </summary>
        public VGPrivateWebService(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        /// <summary>
        /// Keeps the named entry's binding and behaviors but replaces its address with the given
        /// URI string.
        /// </summary>
        public VGPrivateWebService(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Same as the string overload, but takes an EndpointAddress object, which can carry
        /// identity and headers besides the URI.
        /// </summary>
        public VGPrivateWebService(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        /// <summary>
        /// Builds the client entirely in code from a binding and an address, with no configuration
        /// lookup; this overload lets a caller supply an address chosen at run time.
        /// </summary>
        public VGPrivateWebService(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// The credential goes out as raw bytes and the reply comes back as raw bytes. ClientBase
        /// creates the channel behind base.Channel on first use and reuses it for later calls on
        /// this instance.
        /// </summary>
        public byte[] Authentication(byte[] credential) {
            // If an earlier call left the channel faulted, ClientBase throws here instead of
            // sending, and a new proxy instance is needed to talk to the server again.
            return base.Channel.Authentication(credential);
        }

        /// <summary>
        /// Same byte-array shape as Authentication; the proxy cannot tell the two payloads apart,
        /// so only the caller's serialization decides what each contains.
        /// </summary>
        public byte[] ValidateCredential(byte[] credential) {
            return base.Channel.ValidateCredential(credential);
        }

        /// <summary>
        /// A null argument is not checked here; it is handed to the channel as it is.
        /// </summary>
        public byte[] GetAuthorization(byte[] authorizationRequest) {
            return base.Channel.GetAuthorization(authorizationRequest);
        }

        /// <summary>
        /// The signature names no action, so any choice of action has to travel inside the byte
        /// array.
        /// </summary>
        public byte[] MakeCustomAction(byte[] action) {
            return base.Channel.MakeCustomAction(action);
        }

        /// <summary>
        /// Single payload in, single payload out, like most operations in this class.
        /// </summary>
        public byte[] DeployAction(byte[] deployParams) {
            return base.Channel.DeployAction(deployParams);
        }

        /// <summary>
        /// Sends no arguments at all; the request is just the operation call, and the reply is one
        /// byte array.
        /// </summary>
        public byte[] GetRepository() {
            return base.Channel.GetRepository();
        }

        /// <summary>
        /// The repository payload is forwarded as given; nothing is validated or cached on this
        /// side.
        /// </summary>
        public byte[] UpdateRepository(byte[] repository) {
            return base.Channel.UpdateRepository(repository);
        }

        public byte[] UpdatePasswordPolicy(byte[] passwordPolicy) {
            return base.Channel.UpdatePasswordPolicy(passwordPolicy);
        }

        /// <summary>
        /// Both arguments are byte[], so a call site that swaps repository and type still compiles;
        /// they are forwarded in the order received.
        /// </summary>
        public byte[] DeleteRepository(byte[] repository, byte[] type) {
            return base.Channel.DeleteRepository(repository, type);
        }

        /// <summary>
        /// One of the two operations with System.Version parameters. The flag and three versions
        /// are positional, so callers must keep schema, console-schema and repository minimums in
        /// this order.
        /// </summary>
        public byte[] CheckRepositoryVersion(bool checkForConsole, System.Version minimumSchemaVersion, System.Version minimumSchemaVersionForConsole, System.Version minimumRepositoryVersion) {
            return base.Channel.CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion);
        }

        public byte[] MigrateRepository() {
            return base.Channel.MigrateRepository();
        }

        public byte[] GetSchemaVersion() {
            return base.Channel.GetSchemaVersion();
        }

        /// <summary>
        /// Takes no arguments, so nothing on this side limits what the call affects; the whole
        /// request is the operation name.
        /// </summary>
        public byte[] ResetSecurity() {
            return base.Channel.ResetSecurity();
        }

        /// <summary>
        /// Unlike EndpointAddressInfo.IsOnline, which is decided locally from a timestamp, this
        /// makes a full round trip to the server and returns its byte-array reply.
        /// </summary>
        public byte[] IsOnline() {
            return base.Channel.IsOnline();
        }

        public byte[] GetNow() {
            return base.Channel.GetNow();
        }

        /// <summary>
        /// The paging pair is forwarded unchecked: zero or negative pageIndex or pageSize values
        /// reach the server exactly as given.
        /// </summary>
        public byte[] GetAllDBUser(int pageIndex, int pageSize) {
            return base.Channel.GetAllDBUser(pageIndex, pageSize);
        }

        /// <summary>
        /// No paging arguments, so the reply size is not bounded by anything sent from this side.
        /// </summary>
        public byte[] GetAllModuleInfos() {
            return base.Channel.GetAllModuleInfos();
        }

        public byte[] MakeCustomModuleAction(byte[] action) {
            return base.Channel.MakeCustomModuleAction(action);
        }

        /// <summary>
        /// The token calls take the token as raw bytes, while DeleteAllTokenByUserId below takes a
        /// plain string user id.
        /// </summary>
        public byte[] ValidateToken(byte[] token) {
            return base.Channel.ValidateToken(token);
        }

        public byte[] GetUserIdByToken(byte[] token) {
            return base.Channel.GetUserIdByToken(token);
        }

        public byte[] DeleteToken(byte[] token) {
            return base.Channel.DeleteToken(token);
        }

        /// <summary>
        /// The string goes over the wire as given; a null or empty id is not rejected here.
        /// </summary>
        public byte[] DeleteAllTokenByUserId(string userId) {
            return base.Channel.DeleteAllTokenByUserId(userId);
        }

        /// <summary>
        /// The ADFS server calls follow the usual create, update and delete pattern, each sending
        /// one serialized object.
        /// </summary>
        public byte[] CreateAdfsServer(byte[] adfsServer) {
            return base.Channel.CreateAdfsServer(adfsServer);
        }

        public byte[] UpdateAdfsServer(byte[] adfsServer) {
            return base.Channel.UpdateAdfsServer(adfsServer);
        }

        public byte[] DeleteAdfsServer(byte[] adfsServer) {
            return base.Channel.DeleteAdfsServer(adfsServer);
        }

        /// <summary>
        /// The Guid is a value type, so unlike the byte-array calls this lookup argument cannot be
        /// null.
        /// </summary>
        public byte[] GetAdfsServer(System.Guid id) {
            return base.Channel.GetAdfsServer(id);
        }

        /// <summary>
        /// Same unchecked pageIndex and pageSize pair as GetAllDBUser.
        /// </summary>
        public byte[] GetAllAdfsServer(int pageIndex, int pageSize) {
            return base.Channel.GetAllAdfsServer(pageIndex, pageSize);
        }

        /// <summary>
        /// Unlike the other Create calls, which send one serialized object, this takes name and url
        /// as two strings; both are string, so swapping them compiles.
        /// </summary>
        public byte[] CreateWebPortal(string name, string url) {
            return base.Channel.CreateWebPortal(name, url);
        }

        public byte[] UpdateWebPortal(byte[] webPortal) {
            return base.Channel.UpdateWebPortal(webPortal);
        }

        public byte[] DeleteWebPortal(byte[] webPortal) {
            return base.Channel.DeleteWebPortal(webPortal);
        }

        /// <summary>
        /// Paging values are forwarded as given, like every other paged call here.
        /// </summary>
        public byte[] GetAllWebPortal(int pageIndex, int pageSize) {
            return base.Channel.GetAllWebPortal(pageIndex, pageSize);
        }

        public byte[] GetWebPortal(System.Guid id) {
            return base.Channel.GetWebPortal(id);
        }

        public byte[] CreatePermission(byte[] permParam) {
            return base.Channel.CreatePermission(permParam);
        }

        /// <summary>
        /// Lookup by Guid; the reply is the server's serialized result, unread by this class.
        /// </summary>
        public byte[] GetPermissionById(System.Guid id) {
            return base.Channel.GetPermissionById(id);
        }

        public byte[] UpdatePermission(byte[] perm) {
            return base.Channel.UpdatePermission(perm);
        }

        public byte[] DeletePermission(byte[] perm) {
            return base.Channel.DeletePermission(perm);
        }

        public byte[] GetAllPermission(int pageIndex, int pageSize) {
            return base.Channel.GetAllPermission(pageIndex, pageSize);
        }

        /// <summary>
        /// Application id first, then the paging pair; all three go out positionally.
        /// </summary>
        public byte[] GetAllPermissionByAppId(System.Guid appId, int pageIndex, int pageSize) {
            return base.Channel.GetAllPermissionByAppId(appId, pageIndex, pageSize);
        }

        /// <summary>
        /// Two Guids then two strings, all positional. Passing parent where appId belongs still
        /// compiles, since both are Guid.
        /// </summary>
        public byte[] CreatePermissionFolder(System.Guid appId, System.Guid parent, string name, string description) {
            return base.Channel.CreatePermissionFolder(appId, parent, name, description);
        }

        public byte[] UpdatePermissionFolder(byte[] folder) {
            return base.Channel.UpdatePermissionFolder(folder);
        }

        public byte[] DeletePermissionFolder(byte[] folder) {
            return base.Channel.DeletePermissionFolder(folder);
        }

        public byte[] GetPermissionFolder(System.Guid folderId) {
            return base.Channel.GetPermissionFolder(folderId);
        }

        /// <summary>
        /// The folder listing is paged the same way as the permission listing above.
        /// </summary>
        public byte[] GetAllFolder(int pageIndex, int pageSize) {
            return base.Channel.GetAllFolder(pageIndex, pageSize);
        }

        /// <summary>
        /// Same shape as GetAllPermissionByAppId: an application Guid, then pageIndex and pageSize.
        /// </summary>
        public byte[] GetAllFolderByAppId(System.Guid app, int pageIndex, int pageSize) {
            return base.Channel.GetAllFolderByAppId(app, pageIndex, pageSize);
        }

        /// <summary>
        /// A search criteria payload is sent, and the matches come back as one serialized byte
        /// array.
        /// </summary>
        public byte[] FindPermissionSet(byte[] permSetParam) {
            return base.Channel.FindPermissionSet(permSetParam);
        }

        public byte[] CreatePermissionSet(byte[] permSetParam) {
            return base.Channel.CreatePermissionSet(permSetParam);
        }

        public byte[] UpdatePermissionSet(byte[] permSet) {
            return base.Channel.UpdatePermissionSet(permSet);
        }

        public byte[] DeletePermissionSet(byte[] permSet) {
            return base.Channel.DeletePermissionSet(permSet);
        }

        /// <summary>
        /// Lookup by a single Guid, forwarded without any local check.
        /// </summary>
        public byte[] GetPermissionSetById(System.Guid permId) {
            return base.Channel.GetPermissionSetById(permId);
        }

        public byte[] GetAllPermissionSet(int pageIndex, int pageSize) {
            return base.Channel.GetAllPermissionSet(pageIndex, pageSize);
        }

        /// <summary>
        /// The role calls each send one serialized role object and receive the server's serialized
        /// reply.
        /// </summary>
        public byte[] CreateRole(byte[] role) {
            return base.Channel.CreateRole(role);
        }

        public byte[] UpdateRole(byte[] role) {
            return base.Channel.UpdateRole(role);
        }

        public byte[] DeleteRole(byte[] role) {
            return base.Channel.DeleteRole(role);
        }

        public byte[] GetRole(System.Guid roleId) {
            return base.Channel.GetRole(roleId);
        }

        /// <summary>
        /// No paging pair, so the reply size is not limited from this side, unlike the paged GetAll
        /// calls.
        /// </summary>
        public byte[] GetAllRoleByApplication(System.Guid appId) {
            return base.Channel.GetAllRoleByApplication(appId);
        }

        /// <summary>
        /// Sends no arguments and no paging values.
        /// </summary>
        public byte[] GetAllRole() {
            return base.Channel.GetAllRole();
        }

        public byte[] FindRoles(byte[] roleParam) {
            return base.Channel.FindRoles(roleParam);
        }

        /// <summary>
        /// Same single-payload custom-action shape as MakeCustomAction; the action is carried
        /// inside the bytes.
        /// </summary>
        public byte[] MakeCustomActionRole(byte[] customActionRole) {
            return base.Channel.MakeCustomActionRole(customActionRole);
        }

        public byte[] CreateApplication(byte[] application) {
            return base.Channel.CreateApplication(application);
        }

        /// <summary>
        /// Applications are listed with the same unchecked pageIndex and pageSize pair.
        /// </summary>
        public byte[] GetAllApplication(int pageIndex, int pageSize) {
            return base.Channel.GetAllApplication(pageIndex, pageSize);
        }

        /// <summary>
        /// Deletes by Guid directly rather than by a serialized object, unlike DeleteRole or
        /// DeleteGroup.
        /// </summary>
        public byte[] DeleteApplicationById(System.Guid appId) {
            return base.Channel.DeleteApplicationById(appId);
        }

        public byte[] UpdateApplication(byte[] app) {
            return base.Channel.UpdateApplication(app);
        }

        /// <summary>
        /// The boolean is passed through as given; this class attaches no meaning to it.
        /// </summary>
        public byte[] GetApplication(System.Guid appid, bool useUnsecure) {
            return base.Channel.GetApplication(appid, useUnsecure);
        }

        /// <summary>
        /// Pairs a serialized application with a System.Version; this is the second operation here
        /// that takes a Version.
        /// </summary>
        public byte[] CreateApplicationNewVersion(byte[] application, System.Version version) {
            return base.Channel.CreateApplicationNewVersion(application, version);
        }

        /// <summary>
        /// Sends the principal payload and the group payload together in one call, in that order.
        /// </summary>
        public byte[] CreatePrincipal(byte[] principal, byte[] group) {
            return base.Channel.CreatePrincipal(principal, group);
        }

        public byte[] UpdatePrincipal(byte[] principal) {
            return base.Channel.UpdatePrincipal(principal);
        }

        /// <summary>
        /// Identifies the user by a string id; withCredential reaches the server unchanged.
        /// </summary>
        public byte[] GetPrincipal(string userId, bool withCredential) {
            return base.Channel.GetPrincipal(userId, withCredential);
        }

        public byte[] DeletePrincipal(byte[] principal) {
            return base.Channel.DeletePrincipal(principal);
        }

        public byte[] FindUsers(byte[] param) {
            return base.Channel.FindUsers(param);
        }

        /// <summary>
        /// No arguments; the count comes back serialized like every other reply.
        /// </summary>
        public byte[] GetNumberOfUser() {
            return base.Channel.GetNumberOfUser();
        }

        public byte[] CreateGroup(byte[] group) {
            return base.Channel.CreateGroup(group);
        }

        public byte[] GetAllGroup(int pageIndex, int pageSize) {
            return base.Channel.GetAllGroup(pageIndex, pageSize);
        }

        /// <summary>
        /// Like GetAllRole, sends no paging values.
        /// </summary>
        public byte[] GetRootGroups() {
            return base.Channel.GetRootGroups();
        }

        /// <summary>
        /// GetAllGroupsByUser and GetGroupsByUser have identical signatures; the proxy treats them
        /// the same apart from which channel operation each calls.
        /// </summary>
        public byte[] GetAllGroupsByUser(byte[] user) {
            return base.Channel.GetAllGroupsByUser(user);
        }

        public byte[] GetGroupsByUser(byte[] user) {
            return base.Channel.GetGroupsByUser(user);
        }

        /// <summary>
        /// The same pairing holds for GetDescendantGroupsFromGroup and
        /// GetAllDescendantGroupsFromGroup below: one group payload in, one reply out.
        /// </summary>
        public byte[] GetDescendantGroupsFromGroup(byte[] group) {
            return base.Channel.GetDescendantGroupsFromGroup(group);
        }

        public byte[] GetAllDescendantGroupsFromGroup(byte[] group) {
            return base.Channel.GetAllDescendantGroupsFromGroup(group);
        }

        public byte[] GetGroup(System.Guid groupId) {
            return base.Channel.GetGroup(groupId);
        }

        public byte[] UpdateGroup(byte[] group) {
            return base.Channel.UpdateGroup(group);
        }

        public byte[] DeleteGroup(byte[] group) {
            return base.Channel.DeleteGroup(group);
        }

        /// <summary>
        /// Refresh is a separate operation from UpdateGroup, though both send one group payload.
        /// </summary>
        public byte[] RefreshGroup(byte[] group) {
            return base.Channel.RefreshGroup(group);
        }

        public byte[] CreateDomain(byte[] domain) {
            return base.Channel.CreateDomain(domain);
        }

        public byte[] GetDomain(System.Guid domainId) {
            return base.Channel.GetDomain(domainId);
        }

        public byte[] UpdateDomain(byte[] domain) {
            return base.Channel.UpdateDomain(domain);
        }

        public byte[] GetAllDomains(int pageIndex, int pageSize) {
            return base.Channel.GetAllDomains(pageIndex, pageSize);
        }

        /// <summary>
        /// Shares the pageIndex and pageSize pair with GetAllDomains but calls its own operation.
        /// </summary>
        public byte[] GetRecentDomains(int pageIndex, int pageSize) {
            return base.Channel.GetRecentDomains(pageIndex, pageSize);
        }

        public byte[] DeleteDomain(byte[] domain) {
            return base.Channel.DeleteDomain(domain);
        }

        /// <summary>
        /// The parameter is named userInterfaceType, unlike the userInterface payloads of the
        /// update and delete calls, but all three are plain byte arrays.
        /// </summary>
        public byte[] CreateWebUserInterface(byte[] userInterfaceType) {
            return base.Channel.CreateWebUserInterface(userInterfaceType);
        }

        public byte[] UpdateWebUserInterface(byte[] userInterface) {
            return base.Channel.UpdateWebUserInterface(userInterface);
        }

        public byte[] DeleteWebUserInterface(byte[] userInterface) {
            return base.Channel.DeleteWebUserInterface(userInterface);
        }

        public byte[] GetWebUserInterfaceById(System.Guid id) {
            return base.Channel.GetWebUserInterfaceById(id);
        }

        public byte[] GetAllWebUserInterface(int pageIndex, int pageSize) {
            return base.Channel.GetAllWebUserInterface(pageIndex, pageSize);
        }

        /// <summary>
        /// ClearLog, FindEventLog and WriteLog all send a single opaque payload and return the
        /// server's reply.
        /// </summary>
        public byte[] ClearLog(byte[] param) {
            return base.Channel.ClearLog(param);
        }

        public byte[] FindEventLog(byte[] param) {
            return base.Channel.FindEventLog(param);
        }

        public byte[] WriteLog(byte[] log) {
            return base.Channel.WriteLog(log);
        }

        /// <summary>
        /// No arguments; the whole request is the operation itself.
        /// </summary>
        public byte[] GetCurrentForest() {
            return base.Channel.GetCurrentForest();
        }

        /// <summary>
        /// The Active Directory lookups both take one serialized parameter object.
        /// </summary>
        public byte[] FindActiveDirectoryDomains(byte[] param) {
            return base.Channel.FindActiveDirectoryDomains(param);
        }

        public byte[] FindActiveDirectoryEntries(byte[] param) {
            return base.Channel.FindActiveDirectoryEntries(param);
        }

        /// <summary>
        /// The custom-action methods below all share the single-payload shape; only the channel
        /// operation differs.
        /// </summary>
        public byte[] MakeCustomActionPermissionSet(byte[] customAction) {
            return base.Channel.MakeCustomActionPermissionSet(customAction);
        }

        public byte[] MakeCustomActionToken(byte[] customActionToken) {
            return base.Channel.MakeCustomActionToken(customActionToken);
        }

        public byte[] MakeCustomActionUser(byte[] userAction) {
            return base.Channel.MakeCustomActionUser(userAction);
        }

        public byte[] MakeCustomActionGroup(byte[] CustomActionGroup) {
            return base.Channel.MakeCustomActionGroup(CustomActionGroup);
        }

        /// <summary>
        /// Apart from the paging pairs, this is the only int parameter; the number is forwarded as
        /// given and its meaning is left to the server.
        /// </summary>
        public byte[] GetStatistic(int entity) {
            return base.Channel.GetStatistic(entity);
        }

        public byte[] FindGroups(byte[] group) {
            return base.Channel.FindGroups(group);
        }

        public byte[] FindModules(byte[] roleParam) {
            return base.Channel.FindModules(roleParam);
        }

        /// <summary>
        /// The module file bytes and the creation flag go out in one message, so a large file is
        /// subject to the binding's message size limits.
        /// </summary>
        public byte[] CreateModule(byte[] moduleFile, bool isCreationMode) {
            return base.Channel.CreateModule(moduleFile, isCreationMode);
        }

        /// <summary>
        /// The boolean is forwarded untouched; this class does not read the reply it controls.
        /// </summary>
        public byte[] GetAllModules(bool isModuleDataNeeded) {
            return base.Channel.GetAllModules(isModuleDataNeeded);
        }

        public byte[] UpdateModule(byte[] sendData) {
            return base.Channel.UpdateModule(sendData);
        }

        public byte[] DeleteModule(byte[] moduleData) {
            return base.Channel.DeleteModule(moduleData);
        }

        /// <summary>
        /// From here on most operations take one payload named sendData; its content differs per
        /// operation and is built entirely by the caller.
        /// </summary>
        public byte[] CreateProfileAttribute(byte[] sendData) {
            return base.Channel.CreateProfileAttribute(sendData);
        }

        public byte[] GetProfileAttributeById(System.Guid profileAttributeId) {
            return base.Channel.GetProfileAttributeById(profileAttributeId);
        }

        public byte[] GetProfileAttributeByName(byte[] sendData) {
            return base.Channel.GetProfileAttributeByName(sendData);
        }

        public byte[] DeleteProfileAttribute(byte[] sendData) {
            return base.Channel.DeleteProfileAttribute(sendData);
        }

        public byte[] GetAllProfileAttributes(int pageIndex, int pageSize) {
            return base.Channel.GetAllProfileAttributes(pageIndex, pageSize);
        }

        /// <summary>
        /// Takes the module name as a plain string rather than a serialized payload.
        /// </summary>
        public byte[] GetAllModuleProfileMappedAttributes(string moduleName) {
            return base.Channel.GetAllModuleProfileMappedAttributes(moduleName);
        }

        public byte[] GetAllModuleProfileMappedAttributesByProfileAttributeID(byte[] sendData) {
            return base.Channel.GetAllModuleProfileMappedAttributesByProfileAttributeID(sendData);
        }

        public byte[] DeleteModuleProfileMappedAttribute(byte[] sendData) {
            return base.Channel.DeleteModuleProfileMappedAttribute(sendData);
        }

        public byte[] CreateModuleProfileMappedAttribute(byte[] sendData) {
            return base.Channel.CreateModuleProfileMappedAttribute(sendData);
        }

        public byte[] GetAllModuleProfileAttributes(byte[] sendData) {
            return base.Channel.GetAllModuleProfileAttributes(sendData);
        }

        public byte[] GetProfileValues(byte[] sendData) {
            return base.Channel.GetProfileValues(sendData);
        }

        /// <summary>
        /// The token detail, delete, list and count calls all take one sendData payload, with no
        /// separate token argument.
        /// </summary>
        public byte[] GetVGTokenDetails(byte[] sendData) {
            return base.Channel.GetVGTokenDetails(sendData);
        }

        public byte[] DeleteVGToken(byte[] sendData) {
            return base.Channel.DeleteVGToken(sendData);
        }

        public byte[] GetAllVGTokens(byte[] sendData) {
            return base.Channel.GetAllVGTokens(sendData);
        }

        public byte[] MakeCachingSystemAction(byte[] sendData) {
            return base.Channel.MakeCachingSystemAction(sendData);
        }

        public byte[] GetVGTokenCount(byte[] sendData) {
            return base.Channel.GetVGTokenCount(sendData);
        }

        /// <summary>
        /// Another string-keyed call: the module name is sent as given.
        /// </summary>
        public byte[] GetPrincipalCount(string moduleName) {
            return base.Channel.GetPrincipalCount(moduleName);
        }

        public byte[] UpdateProfileAttribute(byte[] sendData) {
            return base.Channel.UpdateProfileAttribute(sendData);
        }

        public byte[] MakeCustomActionProfileAttribute(byte[] sendData) {
            return base.Channel.MakeCustomActionProfileAttribute(sendData);
        }

        /// <summary>
        /// No arguments; the reply is a serialized byte array like the rest.
        /// </summary>
        public byte[] GetRepositoryStoreInformation() {
            return base.Channel.GetRepositoryStoreInformation();
        }

        /// <summary>
        /// The update request is a single payload, separate from the GetAuthorization request
        /// shape.
        /// </summary>
        public byte[] UpdateAuthorization(byte[] updateRequest) {
            return base.Channel.UpdateAuthorization(updateRequest);
        }

        /// <summary>
        /// Forwards like every other call; nothing in this class makes it a required first call
        /// before the others.
        /// </summary>
        public byte[] Initialize(byte[] action) {
            return base.Channel.Initialize(action);
        }

        /// <summary>
        /// The role profile-attribute calls each send one sendData payload.
        /// </summary>
        public byte[] CreateRoleProfileAttribute(byte[] sendData) {
            return base.Channel.CreateRoleProfileAttribute(sendData);
        }

        public byte[] DeleteRoleProfileAttribute(byte[] sendData) {
            return base.Channel.DeleteRoleProfileAttribute(sendData);
        }

        public byte[] UpdateRoleProfileAttribute(byte[] sendData) {
            return base.Channel.UpdateRoleProfileAttribute(sendData);
        }

        public byte[] MakeCustomActionRoleProfileAttribute(byte[] sendData) {
            return base.Channel.MakeCustomActionRoleProfileAttribute(sendData);
        }

        public byte[] GetProfileAttributeDefinition(byte[] sendData) {
            return base.Channel.GetProfileAttributeDefinition(sendData);
        }

        /// <summary>
        /// The group profile-attribute calls mirror the role ones: delete, update, custom action
        /// and create, each with one payload.
        /// </summary>
        public byte[] DeleteGroupProfileAttribute(byte[] sendData) {
            return base.Channel.DeleteGroupProfileAttribute(sendData);
        }

        public byte[] UpdateGroupProfileAttribute(byte[] sendData) {
            return base.Channel.UpdateGroupProfileAttribute(sendData);
        }

        public byte[] MakeCustomActionGroupProfileAttribute(byte[] sendData) {
            return base.Channel.MakeCustomActionGroupProfileAttribute(sendData);
        }

        public byte[] CreateGroupProfileAttribute(byte[] sendData) {
            return base.Channel.CreateGroupProfileAttribute(sendData);
        }

        /// <summary>
        /// Auditing and event-log custom actions are separate operations with the same byte-array
        /// shape.
        /// </summary>
        public byte[] MakeCustomActionAuditing(byte[] sendData) {
            return base.Channel.MakeCustomActionAuditing(sendData);
        }

        public byte[] MakeCustomActionEventLog(byte[] sendData) {
            return base.Channel.MakeCustomActionEventLog(sendData);
        }

        /// <summary>
        /// Graph data is requested with one payload and returned serialized; this class does no
        /// processing of it.
        /// </summary>
        public byte[] GetMonitoringGraphData(byte[] sendData) {
            return base.Channel.GetMonitoringGraphData(sendData);
        }

        /// <summary>
        /// The workflow calls each send one sendData payload and return one byte-array reply.
        /// </summary>
        public byte[] RunWorkFlowProcessSequence(byte[] sendData) {
            return base.Channel.RunWorkFlowProcessSequence(sendData);
        }

        public byte[] CreateWorkFlowProcess(byte[] sendData) {
            return base.Channel.CreateWorkFlowProcess(sendData);
        }

        public byte[] UpdateWorkFlowProcess(byte[] sendData) {
            return base.Channel.UpdateWorkFlowProcess(sendData);
        }

        public byte[] FindWorkFlowProcesses(byte[] sendData) {
            return base.Channel.FindWorkFlowProcesses(sendData);
        }

        public byte[] FindWorkFlowProcessInstances(byte[] sendData) {
            return base.Channel.FindWorkFlowProcessInstances(sendData);
        }

        public byte[] DeleteWorkFlowProcess(byte[] sendData) {
            return base.Channel.DeleteWorkFlowProcess(sendData);
        }

        public byte[] MakeCustomActionWorkFlow(byte[] sendData) {
            return base.Channel.MakeCustomActionWorkFlow(sendData);
        }

        /// <summary>
        /// Same single-payload custom-action shape as the others.
        /// </summary>
        public byte[] MakeCustomStatisticsAction(byte[] sendData) {
            return base.Channel.MakeCustomStatisticsAction(sendData);
        }


        /// <summary>
        /// The name must match the contract member it implements exactly; renaming it here alone
        /// breaks compilation of the interface implementation.
        /// </summary>
        public byte[] FindAllIdentitySevers(byte[] identityServerParams)
        {
            return base.Channel.FindAllIdentitySevers(identityServerParams);
        }

        public byte[] CreateIdentityServer(byte[] serverInformation)
        {
            return base.Channel.CreateIdentityServer(serverInformation);
        }

        public byte[] UpdateIdentityServer(byte[] serverInformation)
        {
            return base.Channel.UpdateIdentityServer(serverInformation);
        }

        public byte[] DeleteIdentityServer(byte[] serverInformation)
        {
            return base.Channel.DeleteIdentityServer(serverInformation);
        }

        /// <summary>
        /// The app-client calls take one serialized information object each; the lookup below takes
        /// a Guid instead.
        /// </summary>
        public byte[] CreateIdentityAppClient(byte[] identityAppClientInformation)
        {
            return base.Channel.CreateIdentityAppClient(identityAppClientInformation);
        }

        public byte[] DeleteIdentityAppClient(byte[] identityAppClientInformation)
        {
            return base.Channel.DeleteIdentityAppClient(identityAppClientInformation);
        }

        public byte[] UpdateIdentityAppClient(byte[] identityAppClientInformation)
        {
            return base.Channel.UpdateIdentityAppClient(identityAppClientInformation);
        }

        public byte[] FindAllIdentityAppClients(byte[] identityAppClientParams)
        {
            return base.Channel.FindAllIdentityAppClients(identityAppClientParams);
        }

        public byte[] GetIdentityAppClient(System.Guid id)
        {
            return base.Channel.GetIdentityAppClient(id);
        }

        /// <summary>
        /// The authentication-option calls follow the same find, create, update and delete pattern
        /// as the identity-server calls.
        /// </summary>
        public byte[] FindAllAuthenticationOptions(byte[] authenticationOptionInformationParams)
        {
            return base.Channel.FindAllAuthenticationOptions(authenticationOptionInformationParams);
        }

        public byte[] CreateAuthenticationOption(byte[] authenticationOptionInformation)
        {
            return base.Channel.CreateAuthenticationOption(authenticationOptionInformation);
        }

        public byte[] UpdateAuthenticationOption(byte[] authenticationOptionInformation)
        {
            return base.Channel.UpdateAuthenticationOption(authenticationOptionInformation);
        }

        public byte[] DeleteAuthenticationOption(byte[] authenticationOptionInformation)
        {
            return base.Channel.DeleteAuthenticationOption(authenticationOptionInformation);
        }


        /// <summary>
        /// Another single-payload custom action, forwarded without inspection.
        /// </summary>
        public byte[] MakeCustomActionPowerBuilder(byte[] action)
        {
            return base.Channel.MakeCustomActionPowerBuilder(action);
        }

        /// <summary>
        /// No arguments and no paging, so the reply size is not bounded from this side.
        /// </summary>
        public byte[] GetAllDistributedTransientData()
        {
            return base.Channel.GetAllDistributedTransientData();
        }

        /// <summary>
        /// Two strings, type then key, sent positionally; swapping them still compiles.
        /// </summary>
        public byte[] GetDistributedTransientData(string type, string key)
        {
            return base.Channel.GetDistributedTransientData(type, key);
        }

        /// <summary>
        /// One of the two void operations: there is no reply, so the caller learns of failure only
        /// through an exception from the channel.
        /// </summary>
        public void SetDistributedTransientData(byte[] distributedTransientDataInformation)
        {
            base.Channel.SetDistributedTransientData(distributedTransientDataInformation);
        }

        /// <summary>
        /// Also void; as with SetDistributedTransientData, there is no reply payload to inspect.
        /// </summary>
        public void DeleteDistributedTransientData(byte[] distributedTransientDataInformation)
        {
            base.Channel.DeleteDistributedTransientData(distributedTransientDataInformation);
        }

        /// <summary>
        /// Follows the same single-payload shape as the other custom-action methods.
        /// </summary>
        public byte[] MakeCustomActionMFA(byte[] mfaAction)
        {
            return base.Channel.MakeCustomActionMFA(mfaAction);
        }
    }
}
