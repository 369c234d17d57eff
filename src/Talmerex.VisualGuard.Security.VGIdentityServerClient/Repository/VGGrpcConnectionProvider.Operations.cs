/*
 * Forwards connection operations to the remote server through the `_client` object. Each
 * forwarding method asks reflection for its own `MethodBase`, collects its parameter names in
 * declaration order, and hands four things to `CallFunction` (for results) or `CallAction` (for
 * void operations): the `_client` method of the same name, the method's own name, those names, and
 * the argument values in the same order. The four methods without parameters skip the name list
 * and use the shorter `CallFunction` form. `Authentication` is the one method here that assigns
 * connection state directly, storing the `AccessToken` from the answer. `Cache` and `Clone` tie
 * the connection to a `VGSecurityRuntime`, and `GetConnectionLink` uses `_rest` instead of
 * `_client`.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.WebPortal;

namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    /// <summary>
    /// The VGICraftConnection operations the other pieces of this class do not carry, in their pattern: each one calls the
    /// VGPrivate method of its own name with its parameter names and values. The connection link, which the gRPC service
    /// does not offer, goes through the REST transport of the same server.
    /// </summary>
    internal partial class VGGrpcConnectionProvider
    {
        /// <summary>
        /// Read through `_runtime` on every access, so the cache seen here belongs to whichever
        /// runtime this instance was built with; a clone made with another runtime reports that
        /// runtime's cache.
        /// </summary>
        public VGCraftCacheManager Cache
        {
            get { return _runtime.Cache; }
        }

        /// <summary>
        /// Fixed value: this provider reports `Remote` whatever its URL or state.
        /// </summary>
        public VGConnectionType ConnectionType
        {
            get { return VGConnectionType.Remote; }
        }

        /// <summary>
        /// Forwards `credential` like the other operations, then records the token from the answer
        /// on this connection before handing the answer back unchanged to the caller.
        /// </summary>
        public VGAuthentificationCraftResponse Authentication(VGAuthenticationRequest credential)
        {
            // `GetCurrentMethod` yields this method's own `MethodBase`, so `methodBase.Name` is
            // `"Authentication"`; the same step in every forwarding method makes the name sent
            // match the method it sits in.
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            // `GetParameters` returns parameters in declaration order, so the list here is
            // `["credential"]`; renaming the parameter changes the string handed on.
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            // The last type argument is the result type; `_client.Authentication` is converted to
            // a delegate bound to the current `_client` instance at this moment.
            var result = CallFunction<VGAuthenticationRequest, VGAuthentificationCraftResponse>(_client.Authentication, methodBase.Name, paramNames, credential);
            // The connection keeps the VGToken of the server's answer for the calls that follow, as the REST transport does.
            AccessToken = result.AccessToken ?? string.Empty;
            // The caller gets the same object whose token was just stored, so reading
            // `result.AccessToken` afterwards may still give null while the connection holds an
            // empty string.
            return result;
        }

        /// <summary>
        /// Builds a fresh provider from this instance's `_vgToken`, `_url`, `_authorityUrl` and
        /// `_appId`, but with the runtime passed in, so `Cache` on the clone reads from `runtime`
        /// rather than from `_runtime`.
        /// </summary>
        public VGICraftConnection Clone(VGSecurityRuntime runtime)
        {
            return new VGGrpcConnectionProvider(runtime, _vgToken, _url, _authorityUrl, _appId);
        }

        /// <summary>
        /// One parameter, so the name list is `["application"]`; the value goes to
        /// `_client.CreateApplication` and the returned application information is passed straight
        /// back.
        /// </summary>
        public Talmerex.VisualGuard.Security.App.VGIApplicationInformation CreateApplication(Talmerex.VisualGuard.Security.App.VGIApplicationInformation application)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.App.VGIApplicationInformation, Talmerex.VisualGuard.Security.App.VGIApplicationInformation>(_client.CreateApplication, methodBase.Name, paramNames, application);
        }

        /// <summary>
        /// Two parameters in order: the list becomes `["application", "version"]`, and the values
        /// go in that same order with the three type arguments ending in the result type.
        /// </summary>
        public Talmerex.VisualGuard.Security.App.VGIApplicationInformation CreateApplicationNewVersion(Talmerex.VisualGuard.Security.App.VGIApplicationInformation application, Version version)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.App.VGIApplicationInformation, Version, Talmerex.VisualGuard.Security.App.VGIApplicationInformation>(_client.CreateApplicationNewVersion, methodBase.Name, paramNames, application, version);
        }

        /// <summary>
        /// Sends `group` under the name `"group"` to `_client.CreateGroup`; the result is returned
        /// as received.
        /// </summary>
        public Talmerex.VisualGuard.Security.Group.VGGroupInformation CreateGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.Group.VGGroupInformation, Talmerex.VisualGuard.Security.Group.VGGroupInformation>(_client.CreateGroup, methodBase.Name, paramNames, group);
        }

        /// <summary>
        /// The finder-params wrapper with a `VGPermissionCreator` goes as the single value named
        /// `"permParam"`; the result is typed as permission information.
        /// </summary>
        public Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation CreatePermission(VGCraftFinderParams<VGPermissionCreator> permParam)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<VGCraftFinderParams<VGPermissionCreator>, Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation>(_client.CreatePermission, methodBase.Name, paramNames, permParam);
        }

        /// <summary>
        /// Four parameters give `["appId", "parent", "name", "description"]`; the values keep the
        /// same positions, so swapping `appId` and `parent` in the signature would swap both names
        /// and values together.
        /// </summary>
        public Talmerex.VisualGuard.Security.Folder.VGFolderInformation CreatePermissionFolder(Guid appId, Guid parent, string name, string description)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Guid, Guid, string, string, Talmerex.VisualGuard.Security.Folder.VGFolderInformation>(_client.CreatePermissionFolder, methodBase.Name, paramNames, appId, parent, name, description);
        }

        /// <summary>
        /// Single value named `"permSetParam"` carrying a `VGPermissionSetCreator`; the answer is
        /// typed as a `VGPermissionSet`.
        /// </summary>
        public Talmerex.VisualGuard.Security.Permission.VGPermissionSet CreatePermissionSet(VGCraftFinderParams<VGPermissionSetCreator> permSetParam)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<VGCraftFinderParams<VGPermissionSetCreator>, Talmerex.VisualGuard.Security.Permission.VGPermissionSet>(_client.CreatePermissionSet, methodBase.Name, paramNames, permSetParam);
        }

        /// <summary>
        /// The list is `["principal", "group"]` and the values follow in the same order; the result
        /// type, `VGCraftPrincipal`, is the same type as the first argument.
        /// </summary>
        public VGCraftPrincipal CreatePrincipal(VGCraftPrincipal principal, Talmerex.VisualGuard.Security.Group.VGGroupInformation group)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<VGCraftPrincipal, Talmerex.VisualGuard.Security.Group.VGGroupInformation, VGCraftPrincipal>(_client.CreatePrincipal, methodBase.Name, paramNames, principal, group);
        }

        /// <summary>
        /// Sends `role` under the name `"role"`; the returned role information comes back as
        /// received.
        /// </summary>
        public Talmerex.VisualGuard.Security.Role.VGIRoleInformation CreateRole(Talmerex.VisualGuard.Security.Role.VGIRoleInformation role)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.Role.VGIRoleInformation, Talmerex.VisualGuard.Security.Role.VGIRoleInformation>(_client.CreateRole, methodBase.Name, paramNames, role);
        }

        /// <summary>
        /// The long parameter name `"roleProfileAttributeInformation"` is the string handed on with
        /// the value, so it has to stay as it is for the name and value to keep matching.
        /// </summary>
        public Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation CreateRoleProfileAttribute(Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation, Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation>(_client.CreateRoleProfileAttribute, methodBase.Name, paramNames, roleProfileAttributeInformation);
        }

        /// <summary>
        /// Two strings travel together; the list `["name", "url"]` pairs with the values `name` and
        /// `url` in that order.
        /// </summary>
        public Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation CreateWebPortal(string name, string url)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<string, string, Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation>(_client.CreateWebPortal, methodBase.Name, paramNames, name, url);
        }

        /// <summary>
        /// Void operation, so `CallAction` is used with one type argument and no result; the list
        /// is `["appId"]`.
        /// </summary>
        public void DeleteApplicationById(Guid appId)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            CallAction<Guid>(_client.DeleteApplicationById, methodBase.Name, paramNames, appId);
        }

        /// <summary>
        /// Void forward of one distributed-transient-data object named
        /// `"distributedTransientDataInformation"` through `CallAction`.
        /// </summary>
        public void DeleteDistributedTransientData(Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation distributedTransientDataInformation)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            CallAction<Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation>(_client.DeleteDistributedTransientData, methodBase.Name, paramNames, distributedTransientDataInformation);
        }

        /// <summary>
        /// Void forward through `CallAction` of the permission under the name `"perm"`.
        /// </summary>
        public void DeletePermission(Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation perm)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            CallAction<Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation>(_client.DeletePermission, methodBase.Name, paramNames, perm);
        }

        /// <summary>
        /// Void forward of `folder` through `CallAction`; nothing is returned to the caller.
        /// </summary>
        public void DeletePermissionFolder(Talmerex.VisualGuard.Security.Folder.VGFolderInformation folder)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            CallAction<Talmerex.VisualGuard.Security.Folder.VGFolderInformation>(_client.DeletePermissionFolder, methodBase.Name, paramNames, folder);
        }

        /// <summary>
        /// Void forward of `permSet` through `CallAction`.
        /// </summary>
        public void DeletePermissionSet(Talmerex.VisualGuard.Security.Permission.VGPermissionSet permSet)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            CallAction<Talmerex.VisualGuard.Security.Permission.VGPermissionSet>(_client.DeletePermissionSet, methodBase.Name, paramNames, permSet);
        }

        /// <summary>
        /// Void forward of `principal` through `CallAction`.
        /// </summary>
        public void DeletePrincipal(VGCraftPrincipal principal)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            CallAction<VGCraftPrincipal>(_client.DeletePrincipal, methodBase.Name, paramNames, principal);
        }

        /// <summary>
        /// Void forward of `role` through `CallAction`.
        /// </summary>
        public void DeleteRole(Talmerex.VisualGuard.Security.Role.VGIRoleInformation role)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            CallAction<Talmerex.VisualGuard.Security.Role.VGIRoleInformation>(_client.DeleteRole, methodBase.Name, paramNames, role);
        }

        /// <summary>
        /// Void forward of the role profile attribute through `CallAction`, under its full
        /// parameter name.
        /// </summary>
        public void DeleteRoleProfileAttribute(Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            CallAction<Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation>(_client.DeleteRoleProfileAttribute, methodBase.Name, paramNames, roleProfileAttributeInformation);
        }

        /// <summary>
        /// Void forward of `webPortal` through `CallAction`.
        /// </summary>
        public void DeleteWebPortal(Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation webPortal)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            CallAction<Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation>(_client.DeleteWebPortal, methodBase.Name, paramNames, webPortal);
        }

        /// <summary>
        /// Finder params with a `VGPermissionSetFinder` go out as `"permSetParam"`; the answer is
        /// typed as a `VGCraftList` of permission sets.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Permission.VGPermissionSet> FindPermissionSet(VGCraftFinderParams<VGPermissionSetFinder> permSetParam)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<VGCraftFinderParams<VGPermissionSetFinder>, VGCraftList<Talmerex.VisualGuard.Security.Permission.VGPermissionSet>>(_client.FindPermissionSet, methodBase.Name, paramNames, permSetParam);
        }

        /// <summary>
        /// Sends `"roleParam"` with its value and returns the answer typed as a `VGCraftList` of
        /// role information.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Role.VGIRoleInformation> FindRoles(VGCraftFinderParams<VGRoleFinder> roleParam)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<VGCraftFinderParams<VGRoleFinder>, VGCraftList<Talmerex.VisualGuard.Security.Role.VGIRoleInformation>>(_client.FindRoles, methodBase.Name, paramNames, roleParam);
        }

        /// <summary>
        /// The name sent here is plain `"param"`, taken from the signature as it stands; the answer
        /// is typed as a `VGCraftList` of principals.
        /// </summary>
        public VGCraftList<VGCraftPrincipal> FindUsers(VGCraftFinderParams<VGUserFinder> param)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<VGCraftFinderParams<VGUserFinder>, VGCraftList<VGCraftPrincipal>>(_client.FindUsers, methodBase.Name, paramNames, param);
        }

        /// <summary>
        /// Single `Guid` named `"id"`; the result is typed as ADFS server information.
        /// </summary>
        public Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation GetAdfsServer(Guid id)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Guid, Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation>(_client.GetAdfsServer, methodBase.Name, paramNames, id);
        }

        /// <summary>
        /// Paged call: for `GetAllAdfsServer(2, 50)` the list is `["pageIndex", "pageSize"]` and
        /// the values are 2 and 50. Neither number is checked in this method.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation> GetAllAdfsServer(int pageIndex, int pageSize)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<int, int, VGCraftList<Talmerex.VisualGuard.Security.ADFS.VGAdfsServerInformation>>(_client.GetAllAdfsServer, methodBase.Name, paramNames, pageIndex, pageSize);
        }

        /// <summary>
        /// Same paging pair, `["pageIndex", "pageSize"]`, forwarded unchecked; the answer is typed
        /// as a list of application information.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.App.VGIApplicationInformation> GetAllApplication(int pageIndex, int pageSize)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<int, int, VGCraftList<Talmerex.VisualGuard.Security.App.VGIApplicationInformation>>(_client.GetAllApplication, methodBase.Name, paramNames, pageIndex, pageSize);
        }

        /// <summary>
        /// No parameters, so no name list is built and the shorter `CallFunction` form takes only
        /// the delegate and `"GetAllDistributedTransientData"`.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
        {
            var methodBase = MethodBase.GetCurrentMethod();
            return CallFunction<VGCraftList<Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation>>(_client.GetAllDistributedTransientData, methodBase.Name);
        }

        /// <summary>
        /// Paging pair forwarded unchecked; the answer is typed as a list of folder information.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Folder.VGFolderInformation> GetAllFolder(int pageIndex, int pageSize)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<int, int, VGCraftList<Talmerex.VisualGuard.Security.Folder.VGFolderInformation>>(_client.GetAllFolder, methodBase.Name, paramNames, pageIndex, pageSize);
        }

        /// <summary>
        /// The first name sent is `"app"`, not `"appId"`, because that is the parameter's name; a
        /// call with `(id, 0, 20)` gives `["app", "pageIndex", "pageSize"]` with values `id`, 0 and
        /// 20.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Folder.VGFolderInformation> GetAllFolderByAppId(Guid app, int pageIndex, int pageSize)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Guid, int, int, VGCraftList<Talmerex.VisualGuard.Security.Folder.VGFolderInformation>>(_client.GetAllFolderByAppId, methodBase.Name, paramNames, app, pageIndex, pageSize);
        }

        /// <summary>
        /// Paging pair forwarded unchecked; the answer is typed as a list of groups.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> GetAllGroup(int pageIndex, int pageSize)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<int, int, VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation>>(_client.GetAllGroup, methodBase.Name, paramNames, pageIndex, pageSize);
        }

        /// <summary>
        /// The value is typed as `VGIPrincipalInformation` and sent under the name `"user"`;
        /// compare `GetGroupsByUser`, which has the same shape but calls a different `_client`
        /// method.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> GetAllGroupsByUser(Talmerex.VisualGuard.Security.Role.VGIPrincipalInformation user)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.Role.VGIPrincipalInformation, VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation>>(_client.GetAllGroupsByUser, methodBase.Name, paramNames, user);
        }

        /// <summary>
        /// Paging pair forwarded unchecked; the answer is typed as a list of permission
        /// information.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation> GetAllPermission(int pageIndex, int pageSize)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<int, int, VGCraftList<Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation>>(_client.GetAllPermission, methodBase.Name, paramNames, pageIndex, pageSize);
        }

        /// <summary>
        /// Names `["appId", "pageIndex", "pageSize"]` with values in that order; the `Guid` comes
        /// first.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation> GetAllPermissionByAppId(Guid appId, int pageIndex, int pageSize)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Guid, int, int, VGCraftList<Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation>>(_client.GetAllPermissionByAppId, methodBase.Name, paramNames, appId, pageIndex, pageSize);
        }

        /// <summary>
        /// Paging pair forwarded unchecked; the answer is typed as a list of permission sets.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Permission.VGPermissionSet> GetAllPermissionSet(int pageIndex, int pageSize)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<int, int, VGCraftList<Talmerex.VisualGuard.Security.Permission.VGPermissionSet>>(_client.GetAllPermissionSet, methodBase.Name, paramNames, pageIndex, pageSize);
        }

        /// <summary>
        /// Parameterless, so only the delegate and `"GetAllRole"` are handed to `CallFunction`.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Role.VGIRoleInformation> GetAllRole()
        {
            var methodBase = MethodBase.GetCurrentMethod();
            return CallFunction<VGCraftList<Talmerex.VisualGuard.Security.Role.VGIRoleInformation>>(_client.GetAllRole, methodBase.Name);
        }

        /// <summary>
        /// Single `Guid` under the name `"appId"`; the answer is typed as a list of role
        /// information.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Role.VGIRoleInformation> GetAllRoleByApplication(Guid appId)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Guid, VGCraftList<Talmerex.VisualGuard.Security.Role.VGIRoleInformation>>(_client.GetAllRoleByApplication, methodBase.Name, paramNames, appId);
        }

        /// <summary>
        /// Paging pair forwarded unchecked; the answer is typed as a list of web portals.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation> GetAllWebPortal(int pageIndex, int pageSize)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<int, int, VGCraftList<Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation>>(_client.GetAllWebPortal, methodBase.Name, paramNames, pageIndex, pageSize);
        }

        /// <summary>
        /// The names sent are `"appid"`, all lower case, and `"useUnsecure"`, as the signature
        /// spells them, followed by the `Guid` and the `bool` in that order.
        /// </summary>
        public Talmerex.VisualGuard.Security.App.VGIApplicationInformation GetApplication(Guid appid, bool useUnsecure)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Guid, bool, Talmerex.VisualGuard.Security.App.VGIApplicationInformation>(_client.GetApplication, methodBase.Name, paramNames, appid, useUnsecure);
        }

        /// <summary>The identity server's gRPC service has no GetConnectionLink call: it goes through its REST endpoint.</summary>
        public VGICraftConnectionLink GetConnectionLink()
        {
            // No reflection step and no `CallFunction` wrapping: whatever `_rest` returns is
            // passed back as it is, with no name list attached.
            return _rest.GetConnectionLink();
        }

        /// <summary>
        /// Sends `group` under the name `"group"`; the answer is typed as a list of groups.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> GetDescendantGroupsFromGroup(Talmerex.VisualGuard.Security.Group.VGGroupInformation group)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.Group.VGGroupInformation, VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation>>(_client.GetDescendantGroupsFromGroup, methodBase.Name, paramNames, group);
        }

        /// <summary>
        /// Two strings in order: `["type", "key"]` with values `type` and `key`; swapping them in
        /// the signature would swap both names and values together.
        /// </summary>
        public Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<string, string, Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation>(_client.GetDistributedTransientData, methodBase.Name, paramNames, type, key);
        }

        /// <summary>
        /// Same argument and result types as `GetAllGroupsByUser`, but the delegate is
        /// `_client.GetGroupsByUser` and the name sent is `"GetGroupsByUser"`.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> GetGroupsByUser(Talmerex.VisualGuard.Security.Role.VGIPrincipalInformation user)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.Role.VGIPrincipalInformation, VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation>>(_client.GetGroupsByUser, methodBase.Name, paramNames, user);
        }

        /// <summary>
        /// Parameterless with an `int` result; only the delegate and `"GetNumberOfUser"` go to
        /// `CallFunction`.
        /// </summary>
        public int GetNumberOfUser()
        {
            var methodBase = MethodBase.GetCurrentMethod();
            return CallFunction<int>(_client.GetNumberOfUser, methodBase.Name);
        }

        /// <summary>
        /// Single `Guid` named `"id"`; the result is typed as permission information.
        /// </summary>
        public Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation GetPermissionById(Guid id)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Guid, Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation>(_client.GetPermissionById, methodBase.Name, paramNames, id);
        }

        /// <summary>
        /// Single `Guid` named `"folderId"`; the result is typed as folder information.
        /// </summary>
        public Talmerex.VisualGuard.Security.Folder.VGFolderInformation GetPermissionFolder(Guid folderId)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Guid, Talmerex.VisualGuard.Security.Folder.VGFolderInformation>(_client.GetPermissionFolder, methodBase.Name, paramNames, folderId);
        }

        /// <summary>
        /// The `Guid` is sent under the name `"permId"`, though the result is a permission set.
        /// </summary>
        public Talmerex.VisualGuard.Security.Permission.VGPermissionSet GetPermissionSetById(Guid permId)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Guid, Talmerex.VisualGuard.Security.Permission.VGPermissionSet>(_client.GetPermissionSetById, methodBase.Name, paramNames, permId);
        }

        /// <summary>
        /// Names `["userId", "withCredential"]` with the string and the `bool` in that order.
        /// </summary>
        public VGCraftPrincipal GetPrincipal(string userId, bool withCredential)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<string, bool, VGCraftPrincipal>(_client.GetPrincipal, methodBase.Name, paramNames, userId, withCredential);
        }

        /// <summary>
        /// One string named `"moduleName"`; the last type argument, `int`, is the count returned.
        /// </summary>
        public int GetPrincipalCount(string moduleName)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<string, int>(_client.GetPrincipalCount, methodBase.Name, paramNames, moduleName);
        }

        /// <summary>
        /// Single `Guid` named `"roleId"`; the result is typed as role information.
        /// </summary>
        public Talmerex.VisualGuard.Security.Role.VGIRoleInformation GetRole(Guid roleId)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Guid, Talmerex.VisualGuard.Security.Role.VGIRoleInformation>(_client.GetRole, methodBase.Name, paramNames, roleId);
        }

        /// <summary>
        /// Parameterless; only the delegate and `"GetRootGroups"` are handed on, and the answer is
        /// typed as a list of groups.
        /// </summary>
        public VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation> GetRootGroups()
        {
            var methodBase = MethodBase.GetCurrentMethod();
            return CallFunction<VGCraftList<Talmerex.VisualGuard.Security.Group.VGGroupInformation>>(_client.GetRootGroups, methodBase.Name);
        }

        /// <summary>
        /// Single `Guid` named `"id"`; the result is typed as web portal information.
        /// </summary>
        public Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation GetWebPortal(Guid id)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Guid, Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation>(_client.GetWebPortal, methodBase.Name, paramNames, id);
        }

        /// <summary>
        /// The custom action goes out under the name `"action"`, and the answer is typed as the
        /// same auditing custom-action interface that was sent.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionAuditing> MakeCustomActionAuditing(VGICraftCustomAction<VGCraftCustomActionAuditing> action)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionAuditing>, VGICraftCustomAction<VGCraftCustomActionAuditing>>(_client.MakeCustomActionAuditing, methodBase.Name, paramNames, action);
        }

        /// <summary>
        /// Argument and result share the type
        /// `VGICraftCustomAction&lt;VGCraftCustomActionPermissionSet&gt;`; the name sent is
        /// `"customAction"`.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionPermissionSet> MakeCustomActionPermissionSet(VGICraftCustomAction<VGCraftCustomActionPermissionSet> customAction)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionPermissionSet>, VGICraftCustomAction<VGCraftCustomActionPermissionSet>>(_client.MakeCustomActionPermissionSet, methodBase.Name, paramNames, customAction);
        }

        /// <summary>
        /// Same pattern for role custom actions, with the single name `"customAction"`.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionRole> MakeCustomActionRole(VGICraftCustomAction<VGCraftCustomActionRole> customAction)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionRole>, VGICraftCustomAction<VGCraftCustomActionRole>>(_client.MakeCustomActionRole, methodBase.Name, paramNames, customAction);
        }

        /// <summary>
        /// Same pattern for role profile attribute custom actions, with the single name
        /// `"customAction"`.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> MakeCustomActionRoleProfileAttribute(VGICraftCustomAction<VGCraftCustomRoleProfileAttribute> customAction)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<VGICraftCustomAction<VGCraftCustomRoleProfileAttribute>, VGICraftCustomAction<VGCraftCustomRoleProfileAttribute>>(_client.MakeCustomActionRoleProfileAttribute, methodBase.Name, paramNames, customAction);
        }

        /// <summary>
        /// Same pattern, but the name sent is `"customActionUser"`, as this signature spells it.
        /// </summary>
        public VGICraftCustomAction<VGCraftCustomActionUser> MakeCustomActionUser(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<VGICraftCustomAction<VGCraftCustomActionUser>, VGICraftCustomAction<VGCraftCustomActionUser>>(_client.MakeCustomActionUser, methodBase.Name, paramNames, customActionUser);
        }

        /// <summary>
        /// Void operation through `CallAction`, under the same parameter name used by
        /// `DeleteDistributedTransientData`.
        /// </summary>
        public void SetDistributedTransientData(Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation distributedTransientDataInformation)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            CallAction<Talmerex.VisualGuard.Security.VGDistributedTransientData.VGBaseDistributedTransientDataInformation>(_client.SetDistributedTransientData, methodBase.Name, paramNames, distributedTransientDataInformation);
        }

        /// <summary>
        /// The name sent is `"app"`; the returned application information is passed straight back.
        /// </summary>
        public Talmerex.VisualGuard.Security.App.VGIApplicationInformation UpdateApplication(Talmerex.VisualGuard.Security.App.VGIApplicationInformation app)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.App.VGIApplicationInformation, Talmerex.VisualGuard.Security.App.VGIApplicationInformation>(_client.UpdateApplication, methodBase.Name, paramNames, app);
        }

        /// <summary>
        /// Sends `"perm"` with its value; the answer is typed as permission information.
        /// </summary>
        public Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation UpdatePermission(Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation perm)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation, Talmerex.VisualGuard.Security.Permission.VGIPermissionInformation>(_client.UpdatePermission, methodBase.Name, paramNames, perm);
        }

        /// <summary>
        /// Sends `"folder"` with its value; the answer is typed as folder information.
        /// </summary>
        public Talmerex.VisualGuard.Security.Folder.VGFolderInformation UpdatePermissionFolder(Talmerex.VisualGuard.Security.Folder.VGFolderInformation folder)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.Folder.VGFolderInformation, Talmerex.VisualGuard.Security.Folder.VGFolderInformation>(_client.UpdatePermissionFolder, methodBase.Name, paramNames, folder);
        }

        /// <summary>
        /// Sends `"permSet"` with its value; the answer is typed as a permission set.
        /// </summary>
        public Talmerex.VisualGuard.Security.Permission.VGPermissionSet UpdatePermissionSet(Talmerex.VisualGuard.Security.Permission.VGPermissionSet permSet)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.Permission.VGPermissionSet, Talmerex.VisualGuard.Security.Permission.VGPermissionSet>(_client.UpdatePermissionSet, methodBase.Name, paramNames, permSet);
        }

        /// <summary>
        /// Sends `"principal"` with its value; the answer is typed as a principal.
        /// </summary>
        public VGCraftPrincipal UpdatePrincipal(VGCraftPrincipal principal)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<VGCraftPrincipal, VGCraftPrincipal>(_client.UpdatePrincipal, methodBase.Name, paramNames, principal);
        }

        /// <summary>
        /// Sends `"role"` with its value; the answer is typed as role information.
        /// </summary>
        public Talmerex.VisualGuard.Security.Role.VGIRoleInformation UpdateRole(Talmerex.VisualGuard.Security.Role.VGIRoleInformation role)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.Role.VGIRoleInformation, Talmerex.VisualGuard.Security.Role.VGIRoleInformation>(_client.UpdateRole, methodBase.Name, paramNames, role);
        }

        /// <summary>
        /// Sends the full `"roleProfileAttributeInformation"` name with its value; the answer comes
        /// back as the same type.
        /// </summary>
        public Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation UpdateRoleProfileAttribute(Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation roleProfileAttributeInformation)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation, Talmerex.VisualGuard.Security.Role.VGRoleProfileAttributeInformation>(_client.UpdateRoleProfileAttribute, methodBase.Name, paramNames, roleProfileAttributeInformation);
        }

        /// <summary>
        /// Sends `"webPortal"` with its value; the answer is typed as web portal information.
        /// </summary>
        public Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation UpdateWebPortal(Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation webPortal)
        {
            var methodBase = MethodBase.GetCurrentMethod();
            var paramNames = new List<string>();
            foreach (var methodParam in methodBase.GetParameters())
            {
                paramNames.Add(methodParam.Name);
            }
            return CallFunction<Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation, Talmerex.VisualGuard.Security.WebPortal.VGWebPortalInformation>(_client.UpdateWebPortal, methodBase.Name, paramNames, webPortal);
        }
    }
}
