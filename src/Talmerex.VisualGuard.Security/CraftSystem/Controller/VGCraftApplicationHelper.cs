/*
 * Clones an application into a new version: it checks the caller's rights on the old application,
 * copies its folders, permissions, permission sets and roles under a fresh id, and remaps every
 * reference between them from old ids to the copies. The copies are kept in dictionaries keyed by
 * the old id, so each relink is a lookup, and any reference whose target was not copied is either
 * dropped or re-attached at the application root. After the repository writes, shared roles that
 * use the old permission sets are given the copies too. The current principal then gets the
 * membership manager special role on the new application, and the application is reloaded. For
 * PowerBuilder applications a default native identity client is also created.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    /// <summary>
    /// Bound to one controller; every repository call goes through the controller's Connection.
    /// </summary>
    internal class VGCraftApplicationHelper
    {
        private VGCraftController _controller = null;

        internal VGCraftApplicationHelper(VGCraftController controller)
        {
            this._controller = controller;
        }

        private VGCraftController Controller { get { return this._controller; } }

        /// <summary>
        /// Read from the controller on each access, so it always uses whatever connection the
        /// controller holds at call time.
        /// </summary>
        private VGIRepositoryConnection Connection { get { return this._controller.Connection; } }

        /// <summary>
        /// The four administration checks on the old application id run before anything is copied
        /// or written; the method returns the application as reloaded through the controller, not
        /// the object passed to CreateApplication.
        /// </summary>
        internal VGIApplicationInformation CreateNewVersion(VGApplicationInformation oldApplication, Version version)
        {
            Guid oldAppId = oldApplication.Id;

            this.Controller.Administration.CheckCreateApplicationRoles(oldAppId);
            this.Controller.Administration.CheckCreateAndReadPermssionSet(oldAppId);
            this.Controller.Administration.CheckCreateAndReadPermission(oldAppId);
            this.Controller.Administration.CheckCreatePermissionFolderForAppId(oldAppId);

            // The copy gets a brand new Guid; everything copied below is re-parented onto this id.
            VGApplicationInformation newApplication = oldApplication.CreateNewVersion(Guid.NewGuid());
            Guid newAppId = newApplication.Id;

            newApplication.Version = version;

            //Clean the name
            string newAppName = newApplication.Name;
            int lenghtToTruncate;

            // Scans the name backwards over trailing digits and dots, cuts after the first other
            // character and trims trailing whitespace. For example, "Sales 1.2.0" becomes "Sales".
            // A name made only of digits and dots never breaks the loop and is kept as is.
            for (lenghtToTruncate = newAppName.Length - 1; lenghtToTruncate >= 0; lenghtToTruncate--)
            {
                if (!Char.IsDigit(newAppName[lenghtToTruncate]) && newAppName[lenghtToTruncate] != '.')
                {
                    newAppName = newAppName.Substring(0, lenghtToTruncate + 1).TrimEnd();
                    break;
                }
            }

            //Remove Revision Number if it doesn't exist.
            lenghtToTruncate = 4;
            if (version.Revision == 0 || version.Revision == -1)
            {
                lenghtToTruncate--;

                if (version.Build == 0 || version.Build == -1)
                {
                    lenghtToTruncate--;
                }
            }

            newApplication.Name = newAppName + " " + version.ToString(lenghtToTruncate);

            //Create Folder
            Dictionary<Guid, VGFolderInformation> folders = new Dictionary<Guid, VGFolderInformation>();

            // Passing 0 to Int32.MaxValue fetches every folder of the old application. Copies are
            // keyed by the old folder id, and a duplicate id would make Add throw.
            foreach (VGFolderInformation folder in this.Controller.FolderHelper.GetAllFolderByAppId(oldAppId, 0, Int32.MaxValue))
            {
                VGFolderInformation newFolder = folder.CreateNewVersion(newAppId);

                folders.Add(folder.Id, newFolder);
            }

            // The parents are relinked in a second pass because a folder's parent may be copied
            // after it. The copies still carry the old parent ids, which is why they are compared
            // with oldAppId and looked up by old id.
            foreach (VGIFolderInformation newFolder in folders.Values)
            {
                if (newFolder.Parent == oldAppId)
                {
                    newFolder.Parent = newApplication.Id;
                }
                else
                {
                    VGFolderInformation parent = null;
                    if (folders.TryGetValue(newFolder.Parent, out parent))
                    {
                        newFolder.Parent = parent.Id;
                    }
                    else
                    {
                        // A parent that is neither the old application nor a copied folder leaves
                        // the folder attached directly to the new application.
                        newFolder.Parent = newApplication.Id;
                    }
                }
            }

            //Create Permission
            Dictionary<Guid, VGIPermissionInformation> permissions = new Dictionary<Guid, VGIPermissionInformation>();

            // Same pattern as folders: each permission is copied onto the new application and
            // keyed by its old id.
            foreach (VGIPermissionInformation permission in this.Connection.GetAllPermissionByApp(oldAppId, 0, Int32.MaxValue))
            {
                VGIPermissionInformation newPermission = (VGIPermissionInformation)permission.CreateNewVersion(newAppId);
                permissions.Add(permission.Id, newPermission);
            }

            foreach (VGIPermissionInformation newPermission in permissions.Values)
            {
                // Guid.Empty means the permission sits in no folder and needs no remap. If the old
                // folder was not copied, the permission is detached and its full name falls back
                // to its plain name.
                if (newPermission.Folder != Guid.Empty)
                {
                    VGFolderInformation folder = null;
                    if (folders.TryGetValue(newPermission.Folder, out folder))
                    {
                        newPermission.Folder = folder.Id;
                    }
                    else
                    {
                        newPermission.Folder = Guid.Empty;
                        newPermission.FullName = ((VGINamedInformation)newPermission).Name;
                    }
                }
            }

            //Create PermissionSet
            Dictionary<Guid, VGPermissionSet> permSets = new Dictionary<Guid, VGPermissionSet>();
            // Permission sets are copied and keyed by old id, and the nested references are
            // rewritten in the next loop.
            foreach (VGPermissionSet permSet in this.Connection.GetAllPermissionSetByApp(oldAppId, 0, Int32.MaxValue))
            {
                VGPermissionSet newPermSet = permSet.CreateNewVersion(newAppId);
                permSets.Add(permSet.Id, newPermSet);
            }

            // Nested sets and granted permissions are rebuilt from the copies only. An entry whose
            // target was not copied is silently dropped, so the arrays can shrink.
            foreach (VGIPermissionSetInformation permSet in permSets.Values)
            {
                if (permSet.PermissionSets.Length > 0)
                {
                    List<VGPermissionSet> permSetList = new List<VGPermissionSet>(permSet.GrantedPermissionSets.Length);
                    for (int i = 0; i < permSet.GrantedPermissionSets.Length; i++)
                    {
                        VGPermissionSet newPermSet = null;
                        if (permSets.TryGetValue(permSet.GrantedPermissionSets[i].Id, out newPermSet))
                        {
                            permSetList.Add(newPermSet);
                        }
                    }
                    permSet.GrantedPermissionSets = permSetList.ToArray();
                }

                if (permSet.GrantedPermissions.Length > 0)
                {
                    List<VGIGrantedPermission> permList = new List<VGIGrantedPermission>(permSet.GrantedPermissions.Length);
                    for (int i = 0; i < permSet.GrantedPermissions.Length; i++)
                    {
                        VGIPermissionInformation newPerm = null;
                        if (permissions.TryGetValue(permSet.GrantedPermissions[i].Id, out newPerm))
                        {
                            permList.Add(new VGGrantedPermission(newPerm, false));
                        }
                    }
                    permSet.GrantedPermissions = permList.ToArray();
                }
            }

            //Create Roles
            Dictionary<Guid, VGIRoleInformation> roles = new Dictionary<Guid, VGIRoleInformation>();
            // Finds only the roles of the old application, filtered by its id.
            VGRoleFinderArgs roleArgs = new VGRoleFinderArgs();
            roleArgs.SetParam<Guid>(VGRoleFinderParameterTypes.AppId, oldAppId);
            VGCraftList<VGIRoleInformation> list = this.Connection.FindRoles(roleArgs);
            foreach (VGIRoleInformation role in list)
            {
                // Each role copy is keyed by the old role's id, which the anonymous and default
                // role remap below relies on.
                VGIRoleInformation newRole = (VGIRoleInformation)role.CreateNewVersion(newAppId);
                roles.Add(role.Id, newRole);

                VGPermissionSet newPermSet = null;
                if (newRole.PermissionSets.Length > 0)
                {
                    List<Guid> ids = new List<Guid>();
                    // Reads the original role's set ids, maps each to its copy and drops
                    // duplicates and unmapped ids. For example, [A, A, B] where B was not copied
                    // becomes [A'], and if nothing maps the role gets an empty array.
                    foreach (Guid oldPermSetId in role.PermissionSets)
                    {
                        if (permSets.TryGetValue(oldPermSetId, out newPermSet))
                        {
                            Guid permSetId = ((VGIInformation)newPermSet).Id;
                            if (!ids.Contains(permSetId))
                                ids.Add(permSetId);
                        }
                    }
                    if (ids.Count > 0)
                        newRole.PermissionSets = ids.ToArray();
                    else
                        newRole.PermissionSets = new Guid[0];
                }

                if (newRole.GrantedPermissions.Length > 0)
                {
                    List<VGIGrantedPermission> grantedPermissions = new List<VGIGrantedPermission>();

                    foreach (VGIGrantedPermission oldGrantedPerm in role.GrantedPermissions)
                    {
                        VGIPermissionInformation newPerm = null;

                        // Granted permissions are rebuilt around the copied permission, carrying
                        // its IsBuiltIn flag. Permissions that were not copied are left out.
                        if (permissions.TryGetValue(oldGrantedPerm.Id, out newPerm))
                        {
                            VGGrantedPermission newGrantedPerm = new VGGrantedPermission(newPerm, newPerm.IsBuiltIn);
                            grantedPermissions.Add(newGrantedPerm);
                        }
                    }

                    newRole.GrantedPermissions = grantedPermissions.ToArray();
                }
            }

            //Update the anonymous/default role id.
            VGIRoleInformation role2;
            // The anonymous and default roles are looked up by the old role id. If the role was
            // copied, they point at the copy; otherwise they are cleared to null.
            if (newApplication.AnonymousRole != null)
            {
                if (roles.TryGetValue(newApplication.AnonymousRole.RoleId, out role2))
                {
                    newApplication.AnonymousRole = role2.RoleId;
                }
                else
                {
                    newApplication.AnonymousRole = null;
                }
            }

            if (newApplication.DefaultRole != null)
            {
                if (roles.TryGetValue(newApplication.DefaultRole.RoleId, out role2))
                {
                    newApplication.DefaultRole = role2.RoleId;
                }
                else
                {
                    newApplication.DefaultRole = null;
                }
            }

            //Write in database
            VGIApplicationInformation newApplicationInfo = this.Connection.CreateApplication(newApplication);

            // The MFA policy and the PowerBuilder identity client are set up only when the
            // repository returned the created application.
            if (newApplicationInfo != null)
            {
                // set default mfa policy
                var newPolicy = new VGMFAPolicyApplicationInformation(newApplicationInfo.Id);
                // The default policy is built from the new application id alone.
                this.Connection.SetMFAPolicy(newPolicy);

                if (newApplicationInfo.ApplicationType == VGApplicationType.PowerBuilder)
                {
                    //create identity client 
                    this._controller.ApplicationHelper.CreateDefaultPBNativeIdentityClient(newApplicationInfo);
                }
            }

            VGInformationCollection folderCollec = new VGInformationCollection(folders.Count, typeof(VGIFolderInformation));

            // Folders are written first, then permissions, then permission sets, then roles,
            // following the direction of their references: permissions point at folders, sets at
            // permissions and sets, and roles at both.
            foreach (VGFolderInformation folder in folders.Values)
            {
                this.Connection.CreatePermissionFolder(folder);
                folderCollec.Add(folder);
            }

            foreach (VGIPermissionInformation permission in permissions.Values)
            {
                this.Connection.CreatePermission(permission);
            }

            foreach (VGPermissionSet permSet in permSets.Values)
            {
                this.Connection.CreatePermissionSet(permSet);
            }

            foreach (VGIRoleInformation role in roles.Values)
            {
                this.Connection.CreateRole(role);
            }

            #region Manage SharedRole

            //Get all permission set in App and create one union or all visible access by all roles.
            List<VGPermissionSet> allPermissionSetList = this.Controller.PermSetHelper.GetAllPermissionSetByAppId(oldAppId, false, ".*", 0, Int32.MaxValue);
            // Ids of every permission set of the old application, used below to detect which
            // shared roles refer to it.
            List<Guid> allPermissionSetIdList = allPermissionSetList.ConvertAll<Guid>(permSet => permSet.Id);

            roleArgs = new VGRoleFinderArgs();
            // Shared roles are searched across the repository, not per application.
            roleArgs.SetParam<Boolean>(VGRoleFinderParameterTypes.IsSharedRoleOnly, true);
            list = this.Connection.FindRoles(roleArgs);

            // Each old-application set on a shared role gets its copy's id appended, while the old
            // id stays. So [S1, X] with S1 from the old application becomes [S1, X, S1']. A role
            // is only written back when at least one id matched.
            foreach (VGIRoleInformation shareRole in list)
            {
                List<Guid> resultPermIdList = new List<Guid>(shareRole.PermissionSets);

                Boolean mustUpdate = false;
                for (int i = 0; i < shareRole.PermissionSets.Length; i++)
                {
                    Guid sharedOldPermId = shareRole.PermissionSets[i];
                    if (allPermissionSetIdList.Contains(sharedOldPermId))
                    {
                        mustUpdate = true;
                        VGPermissionSet relatedPerm = permSets[sharedOldPermId];
                        if (!resultPermIdList.Contains(relatedPerm.Id))
                            resultPermIdList.Add(relatedPerm.Id);
                    }
                }
                if (mustUpdate)
                {
                    shareRole.PermissionSets = resultPermIdList.ToArray();
                    this.Connection.UpdateRole(shareRole);
                }
            }

            #endregion

            //add the membership manager role on the application creator.
            String principalId = this._controller.Runtime.Principal.RepositoryId;
            // The principal is reloaded from the repository by the id of the principal running the
            // runtime.
            VGIPrincipalInformation principal = this.Connection.GetPrincipal(principalId);

            // The membership manager role is scoped to the new application id, with Guid.Empty as
            // its third part.
            VGRoleId specialRole = new VGRoleId(newApplication.Id, VGRoleId.MembershipManagerRoleId, Guid.Empty);

            List<VGRoleId> specialRoleIdList = new List<VGRoleId>(principal.SpecialRoles);
            specialRoleIdList.Add(specialRole);
            principal.SpecialRoles = specialRoleIdList.ToArray();

            // This updates only the stored principal. The next statement adds the same role to the
            // in-memory runtime principal, so the current session holds it without a reload.
            this.Connection.UpdatePrincipal(principal);

            //the application info remain up to date, but need the "special role"
            ((VGPrincipal)this.Controller.Runtime.Principal).SpecialRole.Add(
                new VGGrantedRole(
                    SR.MembershipRoleName,
                    specialRole,
                    new List<VGIPermissionSet>(),
                    new List<VGIGrantedPermission>(),
                    new Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection(), 
                    this._controller.Runtime.Principal.RepositoryId, true));

            // Reloads the application through the controller, so the caller gets the stored state
            // rather than the locally built object.
            VGIApplicationInformation newAppInfo = this.Controller.GetApplication(newApplication.Id, true);
            
            return newAppInfo;
        }

        /// <summary>
        /// create default pb native client for given pb application.
        /// </summary>
        internal VGIdentityAppClientInformation CreateDefaultPBNativeIdentityClient(VGIApplicationInformation app)
        {
            // Any exception is traced and turned into null, so callers get null both for
            // non-PowerBuilder applications and for failures.
            try
            {
                if (app.ApplicationType != VGApplicationType.PowerBuilder)
                {
                    return null;
                }

                // The client is built entirely from fixed defaults plus the application's id and
                // name.
                VGIdentityAppClientInformation is4Client = new VGIdentityAppClientInformation();
                //set name in format {application name}_{platform type}
                is4Client.Name = string.Format("{0}_{1}", app.Name, VGIdentityClientPlatformType.Native.ToString());
                is4Client.PlatformType = VGIdentityClientPlatformType.Native;
                is4Client.AppId = app.Id;
                is4Client.Description = string.Empty;
                //add openid and profile
                is4Client.IdentityResources = new List<VGIdentityResource>(VGIdentityServerCommonFunctions.GetVGIdentityResources());
                //reset resource owner grant only
                is4Client.AllowedGrantTypes = new List<string>(new string[] { "PBResourceOwnerPassword" });
                // Identity and API scopes are copied into new lists from the common functions, so
                // later edits to the client do not touch those sources.
                is4Client.ApiResources = new List<VGApiResource>(VGIdentityServerCommonFunctions.GetVGApiScopes());
                //normal client is not built in
                is4Client.IsBuiltIn = false;
                //no cors
                is4Client.AllowedCorsOriginis = new List<string>();
                //no redirect and etc.
                is4Client.RedirectURIs = new List<string>();
                is4Client.PostLogoutURIs = new List<string>();

                //secret does not expire
                VGSecret secret = new VGSecret("secret", null);
                is4Client.Secrets = new List<VGSecret>(new VGSecret[] { secret});
                //create identity client
                VGIdentityAppClientInformation rel = Connection.CreateIdentityAppClient(is4Client);

                // Returns whatever the connection produced for the created client.
                return rel;
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                return null;
            }
        }
    }
}
