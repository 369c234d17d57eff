/*
 * Connects the security runtime to a remote identity server repository by choosing a transport
 * once and then forwarding the connection interface to it. The constructor reads the runtime's
 * repository data and rejects an empty URL or one that does not start with http, https or grpc. It
 * then derives an authority URL and builds either an HTTP or a gRPC provider into _provider.
 * Almost every member afterwards passes its arguments unchanged to that provider and returns its
 * result, so behaviour and errors come from the provider. Cache reads from the runtime instead,
 * and static helpers build or probe identity server URLs without instance state.
 */
using System;
using System.Net;
using System.Net.Security;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository.Configuration;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Group;
using VGIdentityModuleProfileAttribute = Talmerex.VisualGuard.Security.IdentityModule.VGIdentityModuleProfileAttribute;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.VGIdentityServerClient;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.WorkFlow;
using IApplicationInformation = Talmerex.VisualGuard.Security.App.VGIApplicationInformation;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;

namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    /// <summary>
    /// Implements both the connection contract and the client-provider contract, so one object is
    /// handed out as the connection and as its own source. The fields _runtime, _provider and _url
    /// are written only in the constructor, so the transport cannot change during the instance's
    /// life.
    /// </summary>
    internal sealed class VGIdentityServerClientRepositoryConnection : VGICraftConnection, VGICraftConnectionClientProvider
    {
        #region Constructor

        /// <summary>
        /// Constructor without access token
        /// </summary>
        /// <param name="runtime"></param>
        public VGIdentityServerClientRepositoryConnection(VGSecurityRuntime runtime)
            : this(runtime, string.Empty)
        {
        }

        #endregion

        #region Private Field, Properties, Methods

        /// <summary>
        /// Runtime given at construction. Cache reads from it, so the cache comes from the runtime
        /// rather than from the provider. Clone does not use it and takes a separate runtime as its
        /// argument.
        /// </summary>
        private VGSecurityRuntime _runtime;
        /// <summary>
        /// Transport chosen in the constructor. Every forwarding member dereferences it with no
        /// null check. This holds because each URL that passes validation reaches one of the two
        /// assignments.
        /// </summary>
        private IVGIdentityServerClientProvider _provider;

        #endregion

        #region Constructor

        private Guid appId = Guid.Empty;
        /// <summary>
        /// Configured URL copied from the repository data once it has passed validation. The
        /// transport branch tests it, and the authority URL is derived from it.
        /// </summary>
        private String _url = String.Empty;

        /// <summary>
        /// Constructor with access token
        /// </summary>
        /// <param name="runtime"></param>
        /// <param name="accesstoken"></param>
        public VGIdentityServerClientRepositoryConnection(VGSecurityRuntime runtime, string accesstoken)
        {
            // Called first, before the repository data is read or any provider is built. Whatever
            // it sets up is therefore already in place when a provider constructor runs, and it
            // has also run even if validation below throws.
            VGServicePointManager.InitiateServicePointManager();
            _runtime = runtime;

            // The double cast goes through object. A RepositoryData of any other type throws
            // InvalidCastException here. A null one passes the cast and then fails with
            // NullReferenceException on the next line.
            VGIdentityServerClientRepositoryData oracleData = (VGIdentityServerClientRepositoryData) (object) runtime.RepositoryData;
            // This application id, read from the repository data, is the one passed to whichever
            // provider is built below.
            Guid appid = oracleData.ApplicationId;
            // A null or empty URL stops construction with InvalidOperationException before any
            // provider exists.
            if (string.IsNullOrEmpty(oracleData.Url))
            {
                throw new InvalidOperationException("The VGIdentityServer url is empty, check the url of VGIdentityServer.");
            }

            if (!oracleData.Url.StartsWith("http", true, System.Globalization.CultureInfo.InvariantCulture) &&
                !oracleData.Url.StartsWith("https", true, System.Globalization.CultureInfo.InvariantCulture) && 
                !oracleData.Url.StartsWith("grpc", true, System.Globalization.CultureInfo.InvariantCulture))
                throw new InvalidOperationException("Invalid Url doesn't start with 'http' or 'https' or 'grpc'");

            _url = oracleData.Url;
            
            // The authority URL is computed once from the validated URL and passed to whichever
            // provider is built. The raw URL itself goes only to the gRPC provider.
            string authorityUrl = VGIdentityServerCommonFunctions.GetPrivateConnectionUrl(_url);

            // The tests below also ignore case, so lowering only affects the copy used for
            // branching. An https URL takes the http branch. Each URL accepted above matches one
            // of the two branches, so _provider is set by the time the constructor returns.
            var urlLower = _url.ToLower();
            if (urlLower.StartsWith("http", true, System.Globalization.CultureInfo.InvariantCulture))
            {
                // Both HTTP and HTTPS use this provider. It receives the access token, the
                // authority URL and the application id, but not the raw URL.
                _provider = new VGHttpConnectionProviderVGToken(runtime, accesstoken, authorityUrl, appid);
            }
            else if (urlLower.StartsWith("grpc", true, System.Globalization.CultureInfo.InvariantCulture))
            {
                // The gRPC provider is the only one given the original URL as well as the
                // authority URL. It also receives the same token and application id as the HTTP
                // provider.
                _provider = new VGGrpcConnectionProvider(runtime, accesstoken, oracleData.Url, authorityUrl, appid);
            }           
        }
        #endregion
        /// <summary>
        /// Returns the instance chosen in the constructor, the same one every forwarding member
        /// calls. Calls made directly on it and calls made through this connection therefore go to
        /// one object.
        /// </summary>
        internal IVGIdentityServerClientProvider GetProvider()
        {
            return _provider;
        }

        /// <summary>
        /// Checks reachability by requesting the OpenID Connect discovery document and reports any
        /// failure through the ref parameter instead of throwing. It returns true only when a
        /// response is obtained. For example, an input "X" is probed as
        /// "X/.well-known/openid-configuration". It is static and reads no connection state, so it
        /// can be called before any connection exists.
        /// </summary>
        internal static bool IsValidIdentityServerURL(string strURL, ref Exception exception)
        {
            try
            {
                // Reset first, so a true result always leaves exception null even if the caller
                // passed an earlier error in.
                exception = null;
                // Add end character because if not, UriBuilder will add it ans so checking our.uri not our.uri/
                if (!string.IsNullOrEmpty(strURL) && !strURL.EndsWith("/"))
                {
                    // A null or empty input skips this step and receives only the suffix below.
                    strURL = $"{strURL}/";
                }

                // The discovery path is appended after the slash ensured above, so "X/" and "X"
                // probe the same address.
                strURL = $"{strURL}.well-known/openid-configuration";
                // WebRequest.Create picks the request type from the URI scheme. A scheme it does
                // not support, such as grpc, throws NotSupportedException, which the general catch
                // below turns into a false result.
                var request = WebRequest.Create(new UriBuilder(strURL).Uri);
                // The response is disposed at once and its body is never read; all that matters is
                // that GetResponse returned. For HTTP requests, a non-success status makes
                // GetResponse throw WebException instead.
                using (request.GetResponse())
                {
                }
            }
            catch(WebException ex)
            {
                // Network failures, timeouts and non-success HTTP statuses arrive here. The
                // exception is handed back through the ref parameter rather than rethrown.
                exception = ex;
                return false;
            }
            catch(Exception ex)
            {
                // Any other failure, such as a malformed string rejected by UriBuilder or an
                // unsupported scheme, is also reported through the ref parameter with a false
                // result.
                exception = ex;
                return false;
            }
            // Reached only when GetResponse completed without throwing.
            return true;

        }

        /// <summary>
        /// Builds the token endpoint by adding "connect/token" after a single separating slash, so
        /// "X" and "X/" both become "X/connect/token". A null url throws NullReferenceException at
        /// the EndsWith call. The method reads no instance state.
        /// </summary>
        internal static string GetTokenEndPoint(string url)
        {
            string tokenEndPointUrl = url;
            if (!tokenEndPointUrl.EndsWith("/"))
            {
                tokenEndPointUrl = $"{tokenEndPointUrl}/";
            }

            tokenEndPointUrl = $"{tokenEndPointUrl}connect/token";
            return tokenEndPointUrl;
        }

        /// <summary>
        /// Plain concatenation with the authority first and no separator inserted, so the caller
        /// must supply the slash. For example, "A/" with "api" gives "A/api", but "A" with "api"
        /// gives "Aapi".
        /// </summary>
        internal static string GetUrl(string str, string authorityUrl)
        {
            return $"{authorityUrl}{str}";
        }


        #region VGICraftConnection Members

        /// <summary>
        /// Returns this wrapper rather than the provider. Code that obtains the connection through
        /// the client-provider contract still goes through the forwarding members below.
        /// </summary>
        public VGICraftConnection GetCraftConnection()
        {
            return this;
        }

        /// <summary>
        /// Taken from the runtime given at construction, not from the provider. The provider is
        /// never asked for a cache.
        /// </summary>
        public VGCraftCacheManager Cache
        {
            get { return _runtime.Cache; }
        }

        /// <summary>
        /// Fixed to Remote whichever transport was chosen, HTTP or gRPC.
        /// </summary>
        public VGConnectionType ConnectionType
        {
            get
            {
                return VGConnectionType.Remote;
            }
        }
        
        /// <summary>
        /// The result comes from the provider's Clone, not from constructing this class here. This
        /// instance keeps its own runtime and provider after the call.
        /// </summary>
        public VGICraftConnection Clone(VGSecurityRuntime runtime)
        {
            return _provider.Clone(runtime);
        }

        /// <summary>
        /// From here on, members forward to _provider with their arguments unchanged and return its
        /// result. Nothing is checked, cached or caught at this layer, so null arguments and
        /// provider exceptions reach the caller exactly as the provider produces them.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionPowerBuilder> MakeCustomActionPowerBuilder(VGICraftCustomAction<VGCraftCustomActionPowerBuilder> action)
        {
            return _provider.MakeCustomActionPowerBuilder(action);
        }

        /// <summary>
        /// pageIndex and pageSize pass through without range checks. Paging rules, such as where
        /// the index starts, belong to the provider, and the same holds for every other paged
        /// member below.
        /// </summary>
        public VGCraftList<IApplicationInformation> GetAllApplication(int pageIndex, int pageSize)
        {
            return _provider.GetAllApplication(pageIndex,pageSize);
        }

        /// <summary>
        /// The authentication result comes entirely from the provider. The access token given at
        /// construction went to the provider and is not held by this class.
        /// </summary>
        public VGAuthentificationCraftResponse Authentication(VGAuthenticationRequest credential)
        {
            return _provider.Authentication(credential);
        }

        /// <summary>
        /// The console flag and the three version thresholds are passed in the same order they
        /// arrive. The provider decides which upgrade action results.
        /// </summary>
        public VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion)
        {
            return _provider.CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion);
        }

        /// <summary>
        /// Void forwarders like this one return nothing to inspect, so a failure shows only as an
        /// exception from the provider.
        /// </summary>
        public void ClearLog(VGCraftFinderParams<VGEventLogCleaner> param)
        {
            _provider.ClearLog(param);
        }

        public VGAdfsServerInformation CreateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            return _provider.CreateAdfsServer(adfsServer);
        }

        public IApplicationInformation CreateApplication(IApplicationInformation application)
        {
            return _provider.CreateApplication(application);
        }

        /// <summary>
        /// The requested version goes to the provider alongside the application. This layer does
        /// not compare it with the application's current version.
        /// </summary>
        public IApplicationInformation CreateApplicationNewVersion(IApplicationInformation application, Version version)
        {
            return _provider.CreateApplicationNewVersion(application, version);
        }

        public VGAuthenticationOptionInformation CreateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            return _provider.CreateAuthenticationOption(authenticationOptionInformation);
        }
        
        public VGDomainInformation CreateDomain(VGDomainInformation domain)
        {
            return _provider.CreateDomain(domain);
        }

        public VGGroupInformation CreateGroup(VGGroupInformation group)
        {
            return _provider.CreateGroup(group);
        }

        public VGGroupProfileAttributeInformation CreateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            return _provider.CreateGroupProfileAttribute(groupProfileAttributeInformation);
        }

        public VGIdentityAppClientInformation CreateIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            return _provider.CreateIdentityAppClient(identityAppClientInformation);
        }


        public VGIdentityServerInformation CreateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            return _provider.CreateIdentityServer(serverInformation);
        }

        /// <summary>
        /// The module file bytes go unchanged to the provider, with no size or content check here.
        /// The creation-mode flag is forwarded as given.
        /// </summary>
        public VGModuleInformation CreateModule(byte[] moduleFile, bool isCreationMode)
        {
            return _provider.CreateModule(moduleFile, isCreationMode);
        }

        public VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGCraftFinderParams<ProfileMappedAttributeCreator> permParam)
        {
            return _provider.CreateModuleProfileMappedAttribute(permParam);
        }

        /// <summary>
        /// Finder-parameter wrappers such as this one are passed whole, so the provider reads
        /// whatever creator settings they carry.
        /// </summary>
        public VGIPermissionInformation CreatePermission(VGCraftFinderParams<VGPermissionCreator> permParam)
        {
            return _provider.CreatePermission(permParam);
        }

        /// <summary>
        /// Both ids are Guid values, so the compiler cannot catch appId and parent swapped at the
        /// call site. Argument order here matches the provider call.
        /// </summary>
        public VGFolderInformation CreatePermissionFolder(Guid appId, Guid parent, string name, string description)
        {
            return _provider.CreatePermissionFolder(appId, parent, name, description);
        }

        public VGPermissionSet CreatePermissionSet(VGCraftFinderParams<VGPermissionSetCreator> permSetParam)
        {
            return _provider.CreatePermissionSet(permSetParam);
        }

        /// <summary>
        /// The principal and its group are forwarded together in one call.
        /// </summary>
        public VGCraftPrincipal CreatePrincipal(VGCraftPrincipal principal, VGGroupInformation group)
        {
            return _provider.CreatePrincipal(principal, group);
        }

        public VGProfileAttributeInformation CreateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            return _provider.CreateProfileAttribute(profileAttribute);
        }

        public VGIRoleInformation CreateRole(VGIRoleInformation role)
        {
            return _provider.CreateRole(role);
        }

        public VGRoleProfileAttributeInformation CreateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            return _provider.CreateRoleProfileAttribute(roleProfileAttributeInformation);
        }

        /// <summary>
        /// Name and URL are forwarded as plain strings, without any URL check like the one the
        /// constructor applies to the server address.
        /// </summary>
        public VGWebPortalInformation CreateWebPortal(string name, string url)
        {
            return _provider.CreateWebPortal(name, url);
        }

        public VGWebUserInterfaceInformation CreateWebUserInterface(VGUserInterfaceType userInterfaceType)
        {
            return _provider.CreateWebUserInterface(userInterfaceType);
        }

        public VGWorkFlowProcessInformation CreateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            return _provider.CreateWorkFlowProcess(processInfo);
        }

        public void DeleteAdfsServer(VGAdfsServerInformation adfsServer)
        {
            _provider.DeleteAdfsServer(adfsServer);
        }

        /// <summary>
        /// The user id string is forwarded as is. How ids are matched is decided by the provider.
        /// </summary>
        public void DeleteAllTokenByUserId(string userId)
        {
            _provider.DeleteAllTokenByUserId(userId);
        }


        public void DeleteApplicationById(Guid appId)
        {
            _provider.DeleteApplicationById(appId);
        }

        public void DeleteAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            _provider.DeleteAuthenticationOption(authenticationOptionInformation);
        }
        
        public void DeleteDomain(VGDomainInformation domain)
        {
            _provider.DeleteDomain(domain);
        }

        public void DeleteGroup(VGGroupInformation group)
        {
            _provider.DeleteGroup(group);
        }

        public void DeleteGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            _provider.DeleteGroupProfileAttribute(groupProfileAttributeInformation);
        }

        /// <summary>
        /// The parameter names its type with the full IdentityServer namespace. The value is
        /// forwarded unchanged.
        /// </summary>
        public void DeleteIdentityAppClient(Talmerex.VisualGuard.Security.IdentityServer.VGIdentityAppClientInformation identityAppClientInformation)
        {
            _provider.DeleteIdentityAppClient(identityAppClientInformation);
        }
        
        public void DeleteIdentityServer(VGIdentityServerInformation serverInformation)
        {
            _provider.DeleteIdentityServer(serverInformation);
        }

        public void DeleteModule(VGModuleInformation module)
        {
            _provider.DeleteModule(module);
        }

        public void DeleteModuleProfileMappedAttribute(VGModuleMappedProfileInformation vgMappedProfileAttribute)
        {
            _provider.DeleteModuleProfileMappedAttribute(vgMappedProfileAttribute);
        }

        public void DeletePermission(VGIPermissionInformation perm)
        {
            _provider.DeletePermission(perm);
        }

        public void DeletePermissionFolder(VGFolderInformation folder)
        {
            _provider.DeletePermissionFolder(folder);
        }

        public void DeletePermissionSet(VGPermissionSet permSet)
        {
            _provider.DeletePermissionSet(permSet);
        }

        public void DeletePrincipal(VGCraftPrincipal principal)
        {
            _provider.DeletePrincipal(principal);
        }

        public void DeleteProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            _provider.DeleteProfileAttribute(profileAttribute);
        }

        /// <summary>
        /// Passes the connection type supplied by the caller, not this connection's own Remote
        /// value.
        /// </summary>
        public void DeleteRepository(VGIRepositoryInformation repository, VGConnectionType type)
        {
            _provider.DeleteRepository(repository, type);
        }

        public void DeleteRole(VGIRoleInformation role)
        {
            _provider.DeleteRole(role);
        }

        public void DeleteRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            _provider.DeleteRoleProfileAttribute(roleProfileAttributeInformation);
        }

        /// <summary>
        /// DeleteToken takes a token while DeleteVGToken below takes token data. Each goes to its
        /// own provider member.
        /// </summary>
        public void DeleteToken(VGToken token)
        {
            _provider.DeleteToken(token);
        }
        public void DeleteVGToken(VGTokenData tokenData)
        {
            _provider.DeleteVGToken(tokenData);
        }

        public void DeleteWebPortal(VGWebPortalInformation webPortal)
        {
            _provider.DeleteWebPortal(webPortal);
        }

        public void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterface)
        {
            _provider.DeleteWebUserInterface(userInterface);
        }

        public void DeleteWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            _provider.DeleteWorkFlowProcess(processInfo);
        }

        public VGCraftDeployAction DeployAction(VGCraftDeployAction deployParams)
        {
            return _provider.DeployAction(deployParams);
        }

        /// <summary>
        /// Finder parameters pass through unchanged. Filtering and paging are applied by the
        /// provider.
        /// </summary>
        public VGCraftList<VGActiveDirectoryDomain> FindActiveDirectoryDomains(VGCraftFinderParams<VGActiveDirectoryDomainFinder> param)
        {
            return _provider.FindActiveDirectoryDomains(param);
        }

        public VGCraftList<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param)
        {
            return _provider.FindActiveDirectoryEntries(param);
        }
        
        public VGCraftList<VGAuthenticationOptionInformation> FindAllAuthenticationOptions(VGCraftFinderParams<VGAuthenticationOptionFinder> authenticationOptionInformationParams)

        {
            return _provider.FindAllAuthenticationOptions(authenticationOptionInformationParams);

        }

        public VGCraftList<VGIdentityAppClientInformation> FindAllIdentityAppClients(VGCraftFinderParams<VGIdentityAppClientFinder> identityAppClientParams)
        {
            return _provider.FindAllIdentityAppClients(identityAppClientParams);
        }

        public VGCraftList<VGIdentityServerInformation> FindAllIdentitySevers(VGCraftFinderParams<VGIdentityServerFinder> identityServerParams)
        {
            return _provider.FindAllIdentitySevers(identityServerParams);
        }

        public VGCraftList<VGLogEntry> FindEventLog(VGCraftFinderParams<VGEventLogFinder> param)
        {
            return _provider.FindEventLog(param);
        }

        public VGCraftList<VGGroupInformation> FindGroups(VGCraftFinderParams<VGGroupFinder> groupParam)
        {
            return _provider.FindGroups(groupParam);
        }

        public VGCraftList<VGModuleInformation> FindModules(VGCraftFinderParams<VGModuleFinder> moduleParam)
        {
            return _provider.FindModules(moduleParam);
        }

        public VGCraftList<VGPermissionSet> FindPermissionSet(VGCraftFinderParams<VGPermissionSetFinder> permSetParam)
        {
            return _provider.FindPermissionSet(permSetParam);
        }

        public VGCraftList<VGIRoleInformation> FindRoles(VGCraftFinderParams<VGRoleFinder> roleParam)
        {
            return _provider.FindRoles(roleParam);
        }

        public VGCraftList<VGCraftPrincipal> FindUsers(VGCraftFinderParams<VGUserFinder> param)
        {
            return _provider.FindUsers(param);
        }

        public VGCraftList<VGWorkFlowProcessInformation> FindWorkFlowProcesses(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam)
        {
            return _provider.FindWorkFlowProcesses(workFlowProcessParam);
        }

        public VGCraftList<VGWorkFlowProcessInstanceInformation> FindWorkFlowProcessInstances(VGCraftFinderParams<VGWorkFlowProcessInstanceFinder> workFlowProcessInstanceParam)
        {
            return _provider.FindWorkFlowProcessInstances(workFlowProcessInstanceParam);
        }

        public VGAdfsServerInformation GetAdfsServer(Guid id)
        {
            return _provider.GetAdfsServer(id);
        }

        public VGCraftList<VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize)
        {
            return _provider.GetAllAdfsServer(pageIndex,pageSize);
        }

        public VGCraftList<VGDBUser> GetAllDBUser(int pageIndex, int pageSize)
        {
            return _provider.GetAllDBUser(pageIndex, pageSize);
        }

        /// <summary>
        /// GetDescendantGroupsFromGroup further down is a separate provider call. This layer does
        /// not derive one result from the other.
        /// </summary>
        public VGCraftList<VGGroupInformation> GetAllDescendantGroupsFromGroup(VGGroupInformation group)
        {
            return _provider.GetAllDescendantGroupsFromGroup(group);
        }

        public VGCraftList<VGDomainInformation> GetAllDomains(int pageIndex, int pageSize)
        {
            return _provider.GetAllDomains(pageIndex,pageSize);
        }

        public VGCraftList<VGFolderInformation> GetAllFolder(int pageIndex, int pageSize)
        {
            return _provider.GetAllFolder(pageIndex, pageSize);
        }
        
        public VGCraftList<VGFolderInformation> GetAllFolderByAppId(Guid app, int pageIndex, int pageSize)
        {
            return _provider.GetAllFolderByAppId(app, pageIndex, pageSize);
        }

        public VGCraftList<VGGroupInformation> GetAllGroup(int pageIndex, int pageSize)
        {
            return _provider.GetAllGroup(pageIndex,pageSize);
        }

        /// <summary>
        /// Forwarded like GetGroupsByUser below. Each name maps to its own provider member.
        /// </summary>
        public VGCraftList<VGGroupInformation> GetAllGroupsByUser(VGIPrincipalInformation user)
        {
            return _provider.GetAllGroupsByUser(user);
        }

        public VGCraftList<VGModuleInfo> GetAllModuleInfos()
        {
            return _provider.GetAllModuleInfos();
        }

        public VGCraftList<VGIdentityModuleProfileAttribute> GetAllModuleProfileAttributes(string moduleName)
        {
            return _provider.GetAllModuleProfileAttributes(moduleName);
        }

        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributes(string moduleName)
        {
            return _provider.GetAllModuleProfileMappedAttributes(moduleName);
        }

        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
            return _provider.GetAllModuleProfileMappedAttributesByProfileAttributeID(profileAttributeID);
        }

        /// <summary>
        /// The flag is forwarded, so the provider decides whether module data is loaded with each
        /// entry.
        /// </summary>
        public VGCraftList<VGModuleInformation> GetAllModules(bool isModuleDataNeeded)
        {
            return _provider.GetAllModules(isModuleDataNeeded);
        }

        public VGCraftList<VGIPermissionInformation> GetAllPermission(int pageIndex, int pageSize)
        {
            return _provider.GetAllPermission(pageIndex,pageSize);
        }

        public VGCraftList<VGIPermissionInformation> GetAllPermissionByAppId(Guid appId, int pageIndex, int pageSize)
        {
            return _provider.GetAllPermissionByAppId(appId, pageIndex, pageSize);
        }

        public VGCraftList<VGPermissionSet> GetAllPermissionSet(int pageIndex, int pageSize)
        {
            return _provider.GetAllPermissionSet(pageIndex, pageSize);
        }

        public VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize)
        {
            return _provider.GetAllProfileAttributes(pageIndex, pageSize);
        }

        public VGCraftList<VGIRoleInformation> GetAllRole()
        {
            return _provider.GetAllRole();
        }

        public VGCraftList<VGIRoleInformation> GetAllRoleByApplication(Guid appId)
        {
            return _provider.GetAllRoleByApplication(appId);
        }
        
        /// <summary>
        /// The custom action object is passed through, and the list comes back from the provider.
        /// </summary>
        public VGCraftList<VGTokenData> GetAllVGTokens(VGICraftCustomAction<VGCraftCustomTokenGet> customAction)
        {
            return _provider.GetAllVGTokens(customAction);
        }

        public VGCraftList<VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize)
        {
            return _provider.GetAllWebPortal(pageIndex,pageSize);
        }

        public VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(int pageIndex, int pageSize)
        {
            return _provider.GetAllWebUserInterface(pageIndex,pageSize);
        }

        /// <summary>
        /// useUnsecure is forwarded as given, with no check of its own at this layer.
        /// </summary>
        public IApplicationInformation GetApplication(Guid appid, bool useUnsecure)
        {
            return _provider.GetApplication(appid,useUnsecure);
        }
        
        public VGCraftAuthorizationTransfer GetAuthorization(VGCraftAuthorizationRequest authorizationRequest)
        {
            return _provider.GetAuthorization(authorizationRequest);
        }

        public VGICraftConnectionLink GetConnectionLink()
        {
            return _provider.GetConnectionLink();
        }
       
        public VGActiveDirectoryForest GetCurrentForest()
        {
            return _provider.GetCurrentForest();
        }

        public VGCraftList<VGGroupInformation> GetDescendantGroupsFromGroup(VGGroupInformation group)
        {
            return _provider.GetDescendantGroupsFromGroup(group);
        }

        public VGDomainInformation GetDomain(Guid domainId)
        {
            return _provider.GetDomain(domainId);
        }

        public VGGroupInformation GetGroup(Guid groupId)
        {
            return _provider.GetGroup(groupId);
        }

        public VGCraftList<VGGroupInformation> GetGroupsByUser(VGIPrincipalInformation user)
        {
            return _provider.GetGroupsByUser(user);
        }
        
        public VGIdentityAppClientInformation GetIdentityAppClient(Guid id)
        {
            return _provider.GetIdentityAppClient(id);
        }

        /// <summary>
        /// Returns whatever action object the provider hands back, which may or may not be the same
        /// instance passed in.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> GetMonitoringGraphData(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> customAction)
        {
            return _provider.GetMonitoringGraphData(customAction);
        }

        /// <summary>
        /// The time comes from the provider, not from the local clock.
        /// </summary>
        public DateTime GetNow()
        {
            return _provider.GetNow();
        }

        public int GetNumberOfUser()
        {
            return _provider.GetNumberOfUser();
        }

        public VGIPermissionInformation GetPermissionById(Guid id)
        {
            return _provider.GetPermissionById(id);
        }

        public VGFolderInformation GetPermissionFolder(Guid folderId)
        {
            return _provider.GetPermissionFolder(folderId);
        }

        public VGPermissionSet GetPermissionSetById(Guid permId)
        {
            return _provider.GetPermissionSetById(permId);
        }

        /// <summary>
        /// withCredential is forwarded, so whether credential data is included is the provider's
        /// decision.
        /// </summary>
        public VGCraftPrincipal GetPrincipal(string userId, bool withCredential)
        {
            return _provider.GetPrincipal(userId,withCredential);
        }

        /// <summary>
        /// moduleName is forwarded without a null or empty check.
        /// </summary>
        public int GetPrincipalCount(string moduleName)
        {            
            return _provider.GetPrincipalCount(moduleName);
        }

        public VGProfileAttributeInformation GetProfileAttributeById(Guid profileAttributeId)
        {
            return _provider.GetProfileAttributeById(profileAttributeId);
        }

        public VGProfileAttributeInformation GetProfileAttributeByName(string profileAttributeName)
        {
            return _provider.GetProfileAttributeByName(profileAttributeName);
        }

        public VGIProfileAttributeDefinition GetProfileAttributeDefinition(VGCommonProfileDataType datatypeEnum)
        {
            return _provider.GetProfileAttributeDefinition(datatypeEnum);
        }

        /// <summary>
        /// Profile values are fetched by the provider from the generic parameter object.
        /// </summary>
        public VGProfileValueCollection GetProfileValues(VGCraftParams param)
        {
            return _provider.GetProfileValues(param);
        }

        public VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            return _provider.GetRecentDomains(pageIndex,pageSize);
        }

        public VGIRepositoryInformation GetRepository()
        {
            return _provider.GetRepository();
        }

        public VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            return _provider.GetRepositoryStoreInformation();
        }

        public VGIRoleInformation GetRole(Guid roleId)
        {
            return _provider.GetRole(roleId);
        }

        public VGCraftList<VGGroupInformation> GetRootGroups()
        {
            return _provider.GetRootGroups();
        }

        public Version GetSchemaVersion()
        {
            return _provider.GetSchemaVersion();
        }

        /// <summary>
        /// The entity selector is forwarded, and the statistics come from the provider.
        /// </summary>
        public VGTableStatistic GetStatistic(VGEntityStorage entity)
        {
            return _provider.GetStatistic(entity);
        }

        /// <summary>
        /// The user id for a token is resolved by the provider, not decoded here.
        /// </summary>
        public string GetUserIdByToken(VGToken token)
        {
            return _provider.GetUserIdByToken(token);
        }
        public VGICraftCustomAction<VGCraftCustomTokenCount> GetVGTokenCount(VGICraftCustomAction<VGCraftCustomTokenCount> customAction)
        {
            return _provider.GetVGTokenCount(customAction);
        }

        public VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            return _provider.GetVGTokenDetails(tokenData);
        }

        public VGWebPortalInformation GetWebPortal(Guid id)
        {
            return _provider.GetWebPortal(id);
        }

        public VGWebUserInterfaceInformation GetWebUserInterfaceById(Guid id)
        {
            return _provider.GetWebUserInterfaceById(id);
        }

        /// <summary>
        /// Initialization actions are forwarded like every other custom action, and the provider
        /// returns the resulting action.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomInitialize> Initialize(VGICraftCustomAction<VGCraftCustomInitialize> action)
        {
            return _provider.Initialize(action);
        }

        /// <summary>
        /// Online status is asked of the provider at each call. This class keeps no cached value.
        /// </summary>
        public bool IsOnline()
        {
            return _provider.IsOnline();
        }

        public VGICraftCustomAction<VGCraftCustomCachingSystemStatus> MakeCachingSystemAction(VGICraftCustomAction<VGCraftCustomCachingSystemStatus> customAction)
        {
            return _provider.MakeCachingSystemAction(customAction);
        }
        /// <summary>
        /// The generic custom-action members from here down share one pattern: the action goes in,
        /// and the provider's returned action comes back.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionType> MakeCustomAction(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            return _provider.MakeCustomAction(action);
        }

        public VGICraftCustomAction<VGCraftCustomActionAuditing> MakeCustomActionAuditing(VGICraftCustomAction<VGCraftCustomActionAuditing> action)
        {
            return _provider.MakeCustomActionAuditing(action);
        }

        public VGICraftCustomAction<VGCraftCustomEventLog> MakeCustomActionEventLog(VGICraftCustomAction<VGCraftCustomEventLog> customAction)
        {
            return _provider.MakeCustomActionEventLog(customAction);
        }

        public VGICraftCustomAction<VGCraftCustomActionGroup> MakeCustomActionGroup(VGICraftCustomAction<VGCraftCustomActionGroup> customAction)
        {
            return _provider.MakeCustomActionGroup(customAction);
        }

        public VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> MakeCustomActionGroupProfileAttribute(VGICraftCustomAction<VGCraftCustomGroupProfileAttribute> customAction)
        {
            return _provider.MakeCustomActionGroupProfileAttribute(customAction);
        }

        public VGICraftCustomAction<VGCraftCustomActionPermissionSet> MakeCustomActionPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            return _provider.MakeCustomActionPermissionSet(customAction);
        }

        public VGICraftCustomAction<VGCraftCustomProfileAttribute> MakeCustomActionProfileAttribute(VGICraftCustomAction<VGCraftCustomProfileAttribute> customAction)
        {
            return _provider.MakeCustomActionProfileAttribute(customAction);
        }

        public VGICraftCustomAction<VGCraftCustomActionRole> MakeCustomActionRole(VGICraftCustomAction<VGCraftCustomActionRole> customAction)
        {
            return _provider.MakeCustomActionRole(customAction);
        }

        public VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> MakeCustomActionRoleProfileAttribute(VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> customAction)
        {
            return _provider.MakeCustomActionRoleProfileAttribute(customAction);
        }

        public VGICraftCustomAction<VGCraftCustomTokenType> MakeCustomActionToken(VGICraftCustomAction<VGCraftCustomTokenType> customAction)
        {
            return _provider.MakeCustomActionToken(customAction);
        }

        public VGICraftCustomAction<VGCraftCustomActionUser> MakeCustomActionUser(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            return _provider.MakeCustomActionUser(customActionUser);
        }

        public VGICraftCustomAction<VGCraftCustomActionWorkFlow> MakeCustomActionWorkFlow(VGICraftCustomAction<VGCraftCustomActionWorkFlow> action)
        {
            return _provider.MakeCustomActionWorkFlow(action);
        }

        /// <summary>
        /// The module action is forwarded as is, and the provider's result is returned.
        /// </summary>
        public VGModuleAction MakeCustomModuleAction(VGModuleAction action)
        {
            return _provider.MakeCustomModuleAction(action);
        }

        public VGICraftCustomAction<VGCraftCustomActionStatistics> MakeCustomStatisticsAction(VGICraftCustomAction<VGCraftCustomActionStatistics> action)
        {
            return _provider.MakeCustomStatisticsAction(action);
        }

        /// <summary>
        /// Migration runs entirely in the provider, and no version check is made here first.
        /// </summary>
        public void MigrateRepository()
        {
            _provider.MigrateRepository();
        }

        public VGGroupInformation RefreshGroup(VGGroupInformation group)
        {
            return _provider.RefreshGroup(group);
        }

        /// <summary>
        /// Unlike the other interface members, this one does not call the provider, so calling it
        /// leaves the connection and the provider untouched.
        /// </summary>
        public void ResetSecurity()
        {

        }

        /// <summary>
        /// The process sequence is run by the provider, and no result is returned to the caller.
        /// </summary>
        public void RunWorkFlowProcessSequence(VGCraftFinderParams<VGWorkFlowProcessFinder> workFlowProcessParam)
        {
            _provider.RunWorkFlowProcessSequence(workFlowProcessParam);
        }

        public VGAdfsServerInformation UpdateAdfsServer(VGAdfsServerInformation adfsServer)
        {
            return _provider.UpdateAdfsServer(adfsServer);
        }

        public IApplicationInformation UpdateApplication(IApplicationInformation app)
        {
            return _provider.UpdateApplication(app);
        }

        public VGAuthenticationOptionInformation UpdateAuthenticationOption(VGAuthenticationOptionInformation authenticationOptionInformation)
        {
            return _provider.UpdateAuthenticationOption(authenticationOptionInformation);
        }
        
        /// <summary>
        /// The authorization update is forwarded, and the provider's transfer object is returned.
        /// </summary>
        public VGCraftAuthorizationTransfer UpdateAuthorization(VGCraftAuthorizationUpdate update)
        {
            return _provider.UpdateAuthorization(update);
        }

        public VGDomainInformation UpdateDomain(VGDomainInformation domain)
        {
            return _provider.UpdateDomain(domain);
        }

        public VGGroupInformation UpdateGroup(VGGroupInformation group)
        {
            return _provider.UpdateGroup(group);
        }

        public VGGroupProfileAttributeInformation UpdateGroupProfileAttribute(VGGroupProfileAttributeInformation groupProfileAttributeInformation)
        {
            return _provider.UpdateGroupProfileAttribute(groupProfileAttributeInformation);
        }

        public VGIdentityAppClientInformation UpdateIdentityAppClient(VGIdentityAppClientInformation identityAppClientInformation)
        {
            return _provider.UpdateIdentityAppClient(identityAppClientInformation);
        }
        
        public VGIdentityServerInformation UpdateIdentityServer(VGIdentityServerInformation serverInformation)
        {
            return _provider.UpdateIdentityServer(serverInformation);
        }

        public VGModuleInformation UpdateModule(VGICraftCustomAction<VGModuleUpdate> updateModuleParam)
        {
            return _provider.UpdateModule(updateModuleParam);
        }

        /// <summary>
        /// The password policy update returns repository information produced by the provider.
        /// </summary>
        public VGIRepositoryInformation UpdatePasswordPolicy(VGPasswordPolicyData passwordPolicy)
        {
            return _provider.UpdatePasswordPolicy(passwordPolicy);
        }

        public VGIPermissionInformation UpdatePermission(VGIPermissionInformation perm)
        {
            return _provider.UpdatePermission(perm);
        }

        public VGFolderInformation UpdatePermissionFolder(VGFolderInformation folder)
        {
            return _provider.UpdatePermissionFolder(folder);
        }

        public VGPermissionSet UpdatePermissionSet(VGPermissionSet permSet)
        {
            return _provider.UpdatePermissionSet(permSet);
        }

        public VGCraftPrincipal UpdatePrincipal(VGCraftPrincipal principal)
        {
            return _provider.UpdatePrincipal(principal);
        }

        public VGProfileAttributeInformation UpdateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            return _provider.UpdateProfileAttribute(profileAttribute);
        }

        public VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {
            return _provider.UpdateRepository(repository);
        }

        public VGIRoleInformation UpdateRole(VGIRoleInformation role)
        {
            return _provider.UpdateRole(role);
        }

        public VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            return _provider.UpdateRoleProfileAttribute(roleProfileAttributeInformation);
        }

        public VGWebPortalInformation UpdateWebPortal(VGWebPortalInformation webPortal)
        {
            return _provider.UpdateWebPortal(webPortal);
        }

        public VGWebUserInterfaceInformation UpdateWebUserInterface(VGWebUserInterfaceInformation userInterface)
        {
            return _provider.UpdateWebUserInterface(userInterface);
        }

        public VGWorkFlowProcessInformation UpdateWorkFlowProcess(VGWorkFlowProcessInformation processInfo)
        {
            return _provider.UpdateWorkFlowProcess(processInfo);
        }

        /// <summary>
        /// Credentials are checked by the provider, and its answer is returned without caching.
        /// </summary>
        public bool ValidateCredential(VGCredentialData credential)
        {
            return _provider.ValidateCredential(credential);
            
        }

        /// <summary>
        /// Each call asks the provider to validate the token again. This layer keeps no record of
        /// earlier results.
        /// </summary>
        public bool ValidateToken(VGToken token)
        {
            return _provider.ValidateToken(token);
        }

        /// <summary>
        /// Log entries are written through the provider, not to a local sink.
        /// </summary>
        public void WriteLog(VGLogEntry log)
        {
            _provider.WriteLog(log);
        }

        public VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
        {
            return _provider.GetAllDistributedTransientData();
        }

        /// <summary>
        /// The type and key strings are forwarded in that order and are not checked here.
        /// </summary>
        public VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key)
        {
            return _provider.GetDistributedTransientData(type,key);
        }

        /// <summary>
        /// Storage and any expiry of transient data are handled by the provider.
        /// </summary>
        public void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientDataInformation)
        {
            _provider.SetDistributedTransientData(distributedTransientDataInformation);
        }

        public void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientDataInformation)
        {
            _provider.DeleteDistributedTransientData(distributedTransientDataInformation);
        }

        /// <summary>
        /// The last forwarder follows the same pattern: the MFA action goes to the provider, and
        /// its returned action comes back.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionMFA> MakeCustomActionMFA(VGICraftCustomAction<VGCraftCustomActionMFA> action)
        {
            return _provider.MakeCustomActionMFA(action);
        }

        #endregion;
    }
}
