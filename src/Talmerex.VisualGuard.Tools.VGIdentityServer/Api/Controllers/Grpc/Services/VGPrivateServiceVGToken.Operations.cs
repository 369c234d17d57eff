/*
 * Maps each RPC of the VGPrivate gRPC service onto the craft-system operation with the same name.
 * Every override passes its own name (through nameof) and the raw request bytes to Dispatch.
 * Dispatch takes the runtime from the request pipe and hands the rest to
 * VGPrivateServiceDispatcher, which deserializes the parameter dictionary, picks and invokes the
 * matching VGICraftConnection method and serializes its result; Dispatch then wraps those bytes in
 * a VGPrivateServiceResponse. The three overrides marked [AllowAnonymous] go through
 * DispatchBeforeSignIn instead, which first replaces the pipe's runtime with one built for the
 * pipe's ApplicationId. All work runs synchronously, and the Task only carries the finished
 * response.
 */
using System.Threading.Tasks;
using Google.Protobuf;
using Grpc.Core;
using Microsoft.AspNetCore.Authorization;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers.Grpc.Services
{
    /// <summary>
    /// The other operations of the private service: each runs through VGPrivateServiceDispatcher on the request
    /// runtime the interceptor prepared (generated from the method list of VGPrivate).
    /// </summary>
    public partial class VGPrivateServiceVGToken
    {
        /// <summary>
        /// The operation string must equal a public method name of VGICraftConnection. Only
        /// overloads of that name whose parameter count equals the number of dictionary entries are
        /// candidates, and VGInvalidOperationException is thrown when there are none. Among the
        /// candidates, the dispatcher picks the one with the fewest parameters that reject their
        /// value; a value is accepted when it is an instance of the parameter type, any string, or
        /// null for a reference type. For example, a value "5" for an int parameter counts as
        /// accepted and is turned into 5 by the int TypeDescriptor converter.
        /// </summary>
        private Task<VGPrivateServiceResponse> Dispatch(string operation, VGPrivateServiceRequest request, ServerCallContext context)
        {
            // The returned pipe is dropped, and the next line reads the _requestPipe field
            // instead, so the runtime used is whatever that field holds once this call returns.
            GetRequestPipe(context);
            // Request and response are both encrypted for every name except Initialize, the only
            // one IsEncrypted exempts. The bytes are deserialized as a Dictionary<string, object>,
            // and its values, in enumeration order, become the positional arguments. An exception
            // thrown inside the craft operation reaches the caller unwrapped from
            // TargetInvocationException, so no response is built and the caller sees the
            // operation's own exception type.
            byte[] result = VGPrivateServiceDispatcher.Call(_requestPipe.Runtime, operation, request.Bytes.ToByteArray());
            // ByteString.CopyFrom copies the serialized result into the protobuf message, and
            // Task.FromResult returns an already completed task because nothing here awaits.
            return Task.FromResult(new VGPrivateServiceResponse { Bytes = ByteString.CopyFrom(result) });
        }

        /// <summary>
        /// Operations the client repository calls before its user signs in (no VGToken yet): they run on a runtime
        /// of the caller's application (VGApplicationId header), as over HTTP.
        /// </summary>
        private Task<VGPrivateServiceResponse> DispatchBeforeSignIn(string operation, VGPrivateServiceRequest request, ServerCallContext context)
        {
            // The pipe is kept in a local because its Runtime property is rewritten on the next
            // line.
            IRequestPipe requestPipe = GetRequestPipe(context);
            // The new runtime is built from the pipe's current runtime and its ApplicationId and
            // replaces it on the pipe for the rest of the call. Any later read of
            // requestPipe.Runtime during this call sees the application runtime.
            requestPipe.Runtime = new VGSecurityRuntime(requestPipe.Runtime, requestPipe.ApplicationId);
            // Dispatch calls GetRequestPipe again and then reads _requestPipe.Runtime, so the swap
            // above takes effect only if that field refers to the same pipe object that was
            // returned above.
            return Dispatch(operation, request, context);
        }


        /// <summary>
        /// Every override in this list differs only in the name it passes. Because nameof ties that
        /// string to the override's own name, renaming an override also renames the craft operation
        /// it looks up. A name with no VGICraftConnection method of the right parameter count fails
        /// only at call time, with VGInvalidOperationException, not at compile time.
        /// </summary>
        public override Task<VGPrivateServiceResponse> GetAllGroupsByUser(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllGroupsByUser), request, context);

        public override Task<VGPrivateServiceResponse> GetGroupsByUser(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetGroupsByUser), request, context);

        public override Task<VGPrivateServiceResponse> GetDescendantGroupsFromGroup(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetDescendantGroupsFromGroup), request, context);

        public override Task<VGPrivateServiceResponse> GetAllDescendantGroupsFromGroup(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllDescendantGroupsFromGroup), request, context);

        public override Task<VGPrivateServiceResponse> GetGroup(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetGroup), request, context);

        /// <summary>
        /// Operations with several parameters depend on the client writing its dictionary entries
        /// in the operation's parameter order, because the dispatcher matches values by position
        /// and ignores the dictionary keys.
        /// </summary>
        public override Task<VGPrivateServiceResponse> UpdateGroup(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateGroup), request, context);

        public override Task<VGPrivateServiceResponse> DeleteGroup(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteGroup), request, context);

        public override Task<VGPrivateServiceResponse> RefreshGroup(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(RefreshGroup), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionGroup(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionGroup), request, context);

        public override Task<VGPrivateServiceResponse> CreateDomain(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateDomain), request, context);

        public override Task<VGPrivateServiceResponse> GetDomain(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetDomain), request, context);

        public override Task<VGPrivateServiceResponse> UpdateDomain(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateDomain), request, context);

        /// <summary>
        /// Reads take the same encrypted Dispatch path as writes, and nothing in this class caches
        /// a result, so each call reaches the craft system on the pipe's runtime.
        /// </summary>
        public override Task<VGPrivateServiceResponse> GetAllDomains(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllDomains), request, context);

        public override Task<VGPrivateServiceResponse> GetRecentDomains(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetRecentDomains), request, context);

        public override Task<VGPrivateServiceResponse> DeleteDomain(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteDomain), request, context);

        public override Task<VGPrivateServiceResponse> CreateWebUserInterface(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateWebUserInterface), request, context);

        public override Task<VGPrivateServiceResponse> UpdateWebUserInterface(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateWebUserInterface), request, context);

        public override Task<VGPrivateServiceResponse> DeleteWebUserInterface(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteWebUserInterface), request, context);

        public override Task<VGPrivateServiceResponse> GetWebUserInterfaceById(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetWebUserInterfaceById), request, context);

        public override Task<VGPrivateServiceResponse> GetAllWebUserInterface(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllWebUserInterface), request, context);

        /// <summary>
        /// When the chosen craft method is declared void, MethodInfo.Invoke returns null, and that
        /// null is what gets serialized into the response bytes.
        /// </summary>
        public override Task<VGPrivateServiceResponse> ClearLog(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(ClearLog), request, context);

        public override Task<VGPrivateServiceResponse> FindEventLog(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(FindEventLog), request, context);

        public override Task<VGPrivateServiceResponse> WriteLog(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(WriteLog), request, context);

        public override Task<VGPrivateServiceResponse> GetCurrentForest(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetCurrentForest), request, context);

        public override Task<VGPrivateServiceResponse> FindActiveDirectoryDomains(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(FindActiveDirectoryDomains), request, context);

        /// <summary>
        /// Exceptions raised while converting arguments escape before the operation runs and are
        /// not unwrapped, because only the Invoke call sits inside the try. One example is a string
        /// that the target type's converter cannot parse.
        /// </summary>
        public override Task<VGPrivateServiceResponse> FindActiveDirectoryEntries(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(FindActiveDirectoryEntries), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionRoleProfileAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionRoleProfileAttribute), request, context);

        public override Task<VGPrivateServiceResponse> CreateGroupProfileAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateGroupProfileAttribute), request, context);

        public override Task<VGPrivateServiceResponse> CreateProfileAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateProfileAttribute), request, context);

        public override Task<VGPrivateServiceResponse> CreateRoleProfileAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateRoleProfileAttribute), request, context);

        public override Task<VGPrivateServiceResponse> CreateWorkFlowProcess(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateWorkFlowProcess), request, context);

        public override Task<VGPrivateServiceResponse> DeleteModuleProfileMappedAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteModuleProfileMappedAttribute), request, context);

        public override Task<VGPrivateServiceResponse> GetAllProfileAttributes(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllProfileAttributes), request, context);

        /// <summary>
        /// Token operations run on the runtime the pipe already carries. Initialize, FindModules
        /// and GetAllModuleInfos are the only overrides here that build an application runtime
        /// first.
        /// </summary>
        public override Task<VGPrivateServiceResponse> DeleteVGToken(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteVGToken), request, context);

        public override Task<VGPrivateServiceResponse> FindWorkFlowProcessInstances(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(FindWorkFlowProcessInstances), request, context);

        public override Task<VGPrivateServiceResponse> GetAllModuleProfileAttributes(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllModuleProfileAttributes), request, context);

        public override Task<VGPrivateServiceResponse> GetMonitoringGraphData(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetMonitoringGraphData), request, context);

        public override Task<VGPrivateServiceResponse> RunWorkFlowProcessSequence(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(RunWorkFlowProcessSequence), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionEventLog(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionEventLog), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionAuditing(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionAuditing), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionGroupProfileAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionGroupProfileAttribute), request, context);

        public override Task<VGPrivateServiceResponse> UpdateGroupProfileAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateGroupProfileAttribute), request, context);

        public override Task<VGPrivateServiceResponse> DeleteGroupProfileAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteGroupProfileAttribute), request, context);

        public override Task<VGPrivateServiceResponse> GetProfileAttributeDefinition(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetProfileAttributeDefinition), request, context);

        public override Task<VGPrivateServiceResponse> UpdateRoleProfileAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateRoleProfileAttribute), request, context);

        public override Task<VGPrivateServiceResponse> DeleteRoleProfileAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteRoleProfileAttribute), request, context);

        public override Task<VGPrivateServiceResponse> GetAllVGTokens(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllVGTokens), request, context);

        public override Task<VGPrivateServiceResponse> GetVGTokenDetails(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetVGTokenDetails), request, context);

        public override Task<VGPrivateServiceResponse> GetProfileValues(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetProfileValues), request, context);

        public override Task<VGPrivateServiceResponse> CreateModuleProfileMappedAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateModuleProfileMappedAttribute), request, context);

        public override Task<VGPrivateServiceResponse> GetAllModuleProfileMappedAttributesByProfileAttributeID(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllModuleProfileMappedAttributesByProfileAttributeID), request, context);

        public override Task<VGPrivateServiceResponse> GetAllModuleProfileMappedAttributes(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllModuleProfileMappedAttributes), request, context);

        public override Task<VGPrivateServiceResponse> DeleteProfileAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteProfileAttribute), request, context);

        public override Task<VGPrivateServiceResponse> GetProfileAttributeByName(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetProfileAttributeByName), request, context);

        public override Task<VGPrivateServiceResponse> GetProfileAttributeById(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetProfileAttributeById), request, context);

        public override Task<VGPrivateServiceResponse> DeleteWorkFlowProcess(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteWorkFlowProcess), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionWorkFlow(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionWorkFlow), request, context);

        public override Task<VGPrivateServiceResponse> FindWorkFlowProcesses(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(FindWorkFlowProcesses), request, context);

        public override Task<VGPrivateServiceResponse> UpdateWorkFlowProcess(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateWorkFlowProcess), request, context);

        public override Task<VGPrivateServiceResponse> FindGroups(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(FindGroups), request, context);

        public override Task<VGPrivateServiceResponse> GetPrincipalCount(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetPrincipalCount), request, context);

        public override Task<VGPrivateServiceResponse> GetVGTokenCount(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetVGTokenCount), request, context);

        public override Task<VGPrivateServiceResponse> MakeCachingSystemAction(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCachingSystemAction), request, context);

        public override Task<VGPrivateServiceResponse> UpdateProfileAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateProfileAttribute), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionProfileAttribute(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionProfileAttribute), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomStatisticsAction(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomStatisticsAction), request, context);

        /// <summary>
        /// The name is passed exactly as spelled, so the craft method it reaches must have this
        /// same spelling.
        /// </summary>
        public override Task<VGPrivateServiceResponse> FindAllIdentitySevers(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(FindAllIdentitySevers), request, context);

        public override Task<VGPrivateServiceResponse> CreateIdentityServer(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateIdentityServer), request, context);

        public override Task<VGPrivateServiceResponse> UpdateIdentityServer(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateIdentityServer), request, context);

        public override Task<VGPrivateServiceResponse> DeleteIdentityServer(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteIdentityServer), request, context);

        public override Task<VGPrivateServiceResponse> CreateIdentityAppClient(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateIdentityAppClient), request, context);

        public override Task<VGPrivateServiceResponse> DeleteIdentityAppClient(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteIdentityAppClient), request, context);

        public override Task<VGPrivateServiceResponse> UpdateIdentityAppClient(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateIdentityAppClient), request, context);

        public override Task<VGPrivateServiceResponse> FindAllIdentityAppClients(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(FindAllIdentityAppClients), request, context);

        public override Task<VGPrivateServiceResponse> GetIdentityAppClient(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetIdentityAppClient), request, context);

        public override Task<VGPrivateServiceResponse> FindAllAuthenticationOptions(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(FindAllAuthenticationOptions), request, context);

        public override Task<VGPrivateServiceResponse> CreateAuthenticationOption(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateAuthenticationOption), request, context);

        public override Task<VGPrivateServiceResponse> UpdateAuthenticationOption(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateAuthenticationOption), request, context);

        public override Task<VGPrivateServiceResponse> DeleteAuthenticationOption(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteAuthenticationOption), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionPowerBuilder(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionPowerBuilder), request, context);

        public override Task<VGPrivateServiceResponse> GetAllDistributedTransientData(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllDistributedTransientData), request, context);

        public override Task<VGPrivateServiceResponse> GetDistributedTransientData(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetDistributedTransientData), request, context);

        /// <summary>
        /// A value that is neither null, nor already of the parameter type, nor a string goes
        /// through Convert.ChangeType, which works only for IConvertible values. A string goes
        /// through the parameter type's TypeDescriptor converter using the invariant culture.
        /// </summary>
        public override Task<VGPrivateServiceResponse> SetDistributedTransientData(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(SetDistributedTransientData), request, context);

        public override Task<VGPrivateServiceResponse> DeleteDistributedTransientData(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteDistributedTransientData), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionMFA(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionMFA), request, context);

        /// <summary>
        /// [AllowAnonymous] lets this call through without an access token, and IsEncrypted exempts
        /// this name, so both the request dictionary and the response are serialized without
        /// encryption. The string must stay exactly "Initialize" for that exemption to apply.
        /// </summary>
        [AllowAnonymous]
        public override Task<VGPrivateServiceResponse> Initialize(VGPrivateServiceRequest request, ServerCallContext context) => DispatchBeforeSignIn(nameof(Initialize), request, context);

        /// <summary>
        /// Unlike Initialize, this operation carries no [AllowAnonymous] and its bytes are
        /// encrypted in both directions.
        /// </summary>
        public override Task<VGPrivateServiceResponse> ValidateCredential(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(ValidateCredential), request, context);

        public override Task<VGPrivateServiceResponse> UpdateAuthorization(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateAuthorization), request, context);

        public override Task<VGPrivateServiceResponse> GetAuthorization(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAuthorization), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomAction(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomAction), request, context);

        public override Task<VGPrivateServiceResponse> DeployAction(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeployAction), request, context);

        public override Task<VGPrivateServiceResponse> GetRepository(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetRepository), request, context);

        public override Task<VGPrivateServiceResponse> GetRepositoryStoreInformation(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetRepositoryStoreInformation), request, context);

        public override Task<VGPrivateServiceResponse> UpdateRepository(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateRepository), request, context);

        public override Task<VGPrivateServiceResponse> UpdatePasswordPolicy(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdatePasswordPolicy), request, context);

        /// <summary>
        /// Nothing in this class checks permissions per operation; destructive names such as this
        /// one differ from reads only in the name passed to Dispatch.
        /// </summary>
        public override Task<VGPrivateServiceResponse> DeleteRepository(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteRepository), request, context);

        public override Task<VGPrivateServiceResponse> CheckRepositoryVersion(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CheckRepositoryVersion), request, context);

        public override Task<VGPrivateServiceResponse> MigrateRepository(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MigrateRepository), request, context);

        public override Task<VGPrivateServiceResponse> GetSchemaVersion(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetSchemaVersion), request, context);

        public override Task<VGPrivateServiceResponse> ResetSecurity(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(ResetSecurity), request, context);

        /// <summary>
        /// When the client sends an empty dictionary, only a zero-parameter overload of the name
        /// can match.
        /// </summary>
        public override Task<VGPrivateServiceResponse> IsOnline(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(IsOnline), request, context);

        public override Task<VGPrivateServiceResponse> GetNow(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetNow), request, context);

        public override Task<VGPrivateServiceResponse> GetAllDBUser(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllDBUser), request, context);

        public override Task<VGPrivateServiceResponse> GetStatistic(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetStatistic), request, context);

        public override Task<VGPrivateServiceResponse> GetAllModules(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllModules), request, context);

        /// <summary>
        /// This runs on the application runtime built by DispatchBeforeSignIn, yet unlike
        /// Initialize its payload is encrypted, since IsEncrypted exempts only Initialize.
        /// </summary>
        [AllowAnonymous]
        public override Task<VGPrivateServiceResponse> FindModules(VGPrivateServiceRequest request, ServerCallContext context) => DispatchBeforeSignIn(nameof(FindModules), request, context);

        /// <summary>
        /// This takes the same anonymous path as FindModules. The dispatcher never sees the
        /// [AllowAnonymous] attribute and decides encryption from the operation name alone.
        /// </summary>
        [AllowAnonymous]
        public override Task<VGPrivateServiceResponse> GetAllModuleInfos(VGPrivateServiceRequest request, ServerCallContext context) => DispatchBeforeSignIn(nameof(GetAllModuleInfos), request, context);

        /// <summary>
        /// Module writes carry no [AllowAnonymous], although two module reads above do, so they run
        /// on the runtime the pipe already carried rather than on an application runtime.
        /// </summary>
        public override Task<VGPrivateServiceResponse> CreateModule(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateModule), request, context);

        public override Task<VGPrivateServiceResponse> UpdateModule(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateModule), request, context);

        public override Task<VGPrivateServiceResponse> DeleteModule(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteModule), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomModuleAction(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomModuleAction), request, context);

        /// <summary>
        /// When several overloads of one name share the parameter count, the one with the fewest
        /// rejected values wins. Because OrderBy is stable, a tie goes to whichever overload
        /// GetMethods listed first.
        /// </summary>
        public override Task<VGPrivateServiceResponse> ValidateToken(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(ValidateToken), request, context);

        public override Task<VGPrivateServiceResponse> GetUserIdByToken(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetUserIdByToken), request, context);

        public override Task<VGPrivateServiceResponse> DeleteToken(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteToken), request, context);

        public override Task<VGPrivateServiceResponse> DeleteAllTokenByUserId(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteAllTokenByUserId), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionToken(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionToken), request, context);

        public override Task<VGPrivateServiceResponse> CreateAdfsServer(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateAdfsServer), request, context);

        public override Task<VGPrivateServiceResponse> UpdateAdfsServer(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateAdfsServer), request, context);

        public override Task<VGPrivateServiceResponse> DeleteAdfsServer(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteAdfsServer), request, context);

        public override Task<VGPrivateServiceResponse> GetAdfsServer(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAdfsServer), request, context);

        public override Task<VGPrivateServiceResponse> GetAllAdfsServer(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllAdfsServer), request, context);

        public override Task<VGPrivateServiceResponse> CreateWebPortal(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateWebPortal), request, context);

        public override Task<VGPrivateServiceResponse> UpdateWebPortal(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateWebPortal), request, context);

        public override Task<VGPrivateServiceResponse> DeleteWebPortal(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteWebPortal), request, context);

        public override Task<VGPrivateServiceResponse> GetAllWebPortal(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllWebPortal), request, context);

        public override Task<VGPrivateServiceResponse> GetWebPortal(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetWebPortal), request, context);

        public override Task<VGPrivateServiceResponse> CreatePermission(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreatePermission), request, context);

        public override Task<VGPrivateServiceResponse> GetPermissionById(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetPermissionById), request, context);

        /// <summary>
        /// A null argument is passed to the method as null. When ranking overloads, a null for a
        /// value-type parameter counts as a rejected value, while for a reference-type parameter it
        /// counts as accepted.
        /// </summary>
        public override Task<VGPrivateServiceResponse> UpdatePermission(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdatePermission), request, context);

        public override Task<VGPrivateServiceResponse> DeletePermission(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeletePermission), request, context);

        public override Task<VGPrivateServiceResponse> GetAllPermission(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllPermission), request, context);

        public override Task<VGPrivateServiceResponse> GetAllPermissionByAppId(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllPermissionByAppId), request, context);

        public override Task<VGPrivateServiceResponse> CreatePermissionFolder(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreatePermissionFolder), request, context);

        public override Task<VGPrivateServiceResponse> UpdatePermissionFolder(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdatePermissionFolder), request, context);

        public override Task<VGPrivateServiceResponse> DeletePermissionFolder(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeletePermissionFolder), request, context);

        public override Task<VGPrivateServiceResponse> GetPermissionFolder(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetPermissionFolder), request, context);

        public override Task<VGPrivateServiceResponse> GetAllFolder(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllFolder), request, context);

        public override Task<VGPrivateServiceResponse> GetAllFolderByAppId(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllFolderByAppId), request, context);

        public override Task<VGPrivateServiceResponse> FindPermissionSet(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(FindPermissionSet), request, context);

        public override Task<VGPrivateServiceResponse> CreatePermissionSet(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreatePermissionSet), request, context);

        public override Task<VGPrivateServiceResponse> UpdatePermissionSet(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdatePermissionSet), request, context);

        public override Task<VGPrivateServiceResponse> DeletePermissionSet(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeletePermissionSet), request, context);

        public override Task<VGPrivateServiceResponse> GetPermissionSetById(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetPermissionSetById), request, context);

        public override Task<VGPrivateServiceResponse> GetAllPermissionSet(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllPermissionSet), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionPermissionSet(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionPermissionSet), request, context);

        public override Task<VGPrivateServiceResponse> CreateRole(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateRole), request, context);

        public override Task<VGPrivateServiceResponse> UpdateRole(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateRole), request, context);

        public override Task<VGPrivateServiceResponse> DeleteRole(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteRole), request, context);

        public override Task<VGPrivateServiceResponse> GetRole(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetRole), request, context);

        public override Task<VGPrivateServiceResponse> GetAllRoleByApplication(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllRoleByApplication), request, context);

        public override Task<VGPrivateServiceResponse> GetAllRole(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllRole), request, context);

        public override Task<VGPrivateServiceResponse> FindRoles(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(FindRoles), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionRole(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionRole), request, context);

        /// <summary>
        /// An argument already of the parameter's type is passed through as it is, and only
        /// mismatched values are converted, so a deserialized object of the right class reaches the
        /// craft method unchanged.
        /// </summary>
        public override Task<VGPrivateServiceResponse> CreateApplication(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateApplication), request, context);

        public override Task<VGPrivateServiceResponse> GetAllApplication(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllApplication), request, context);

        public override Task<VGPrivateServiceResponse> DeleteApplicationById(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeleteApplicationById), request, context);

        public override Task<VGPrivateServiceResponse> UpdateApplication(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdateApplication), request, context);

        public override Task<VGPrivateServiceResponse> GetApplication(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetApplication), request, context);

        public override Task<VGPrivateServiceResponse> CreateApplicationNewVersion(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateApplicationNewVersion), request, context);

        public override Task<VGPrivateServiceResponse> CreatePrincipal(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreatePrincipal), request, context);

        public override Task<VGPrivateServiceResponse> UpdatePrincipal(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(UpdatePrincipal), request, context);

        public override Task<VGPrivateServiceResponse> GetPrincipal(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetPrincipal), request, context);

        public override Task<VGPrivateServiceResponse> DeletePrincipal(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(DeletePrincipal), request, context);

        /// <summary>
        /// For example, sending three entries for a name whose overloads all take two parameters
        /// leaves no candidate, and VGInvalidOperationException reports the operation name and the
        /// count 3.
        /// </summary>
        public override Task<VGPrivateServiceResponse> FindUsers(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(FindUsers), request, context);

        public override Task<VGPrivateServiceResponse> GetNumberOfUser(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetNumberOfUser), request, context);

        public override Task<VGPrivateServiceResponse> MakeCustomActionUser(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(MakeCustomActionUser), request, context);

        public override Task<VGPrivateServiceResponse> CreateGroup(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(CreateGroup), request, context);

        public override Task<VGPrivateServiceResponse> GetAllGroup(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetAllGroup), request, context);

        /// <summary>
        /// This is the last entry of the list. A new VGPrivate method needs an override that passes
        /// its name to Dispatch, or to DispatchBeforeSignIn together with [AllowAnonymous] if it
        /// must run before sign-in.
        /// </summary>
        public override Task<VGPrivateServiceResponse> GetRootGroups(VGPrivateServiceRequest request, ServerCallContext context) => Dispatch(nameof(GetRootGroups), request, context);
    }
}
