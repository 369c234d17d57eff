/*
 * Copies an application's whole security setup into a new application with a new Guid and a given
 * version. Folders, permissions, permission sets and roles are copied in memory first, each into a
 * dictionary keyed by the old item's id. Later steps use those dictionaries to turn references to
 * old items into references to their copies. Only after all references are redirected are the
 * items written through the repository connection, in dependency order. Shared roles that use the
 * old permission sets also get the new copies, and the current principal is given the membership
 * manager special role of the new application.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Common;
using System;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    /// <summary>
    /// Works on behalf of one controller, whose Administration, FolderHelper, PermSetHelper,
    /// Runtime and repository connection it uses for every check, read and write.
    /// </summary>
    internal class VGCraftApplicationHelper
    {
        private VGCraftController _controller;

        /// <summary>
        /// Only stores the controller; each later call to Connection goes through the controller's
        /// Connection property, so nothing is cached here.
        /// </summary>
        internal VGCraftApplicationHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        private VGCraftController Controller
        {
            get { return _controller; }
        }

        private VGIRepositoryConnection Connection
        {
            get { return _controller.Connection; }
        }

        /// <summary>
        /// Builds the new application from oldApplication and returns it read back through
        /// Controller.GetApplication. Every Guid-keyed dictionary below maps an old id to its copy,
        /// and copies whose target is not found are dropped or moved to the root, never left
        /// pointing at the old application.
        /// </summary>
        internal VGIApplicationInformation CreateNewVersion(VGApplicationInformation oldApplication, Version version)
        {
            var oldApplicationId =  oldApplication.Id;

            // These four administration checks all run against the source application before any
            // copy is built or anything is persisted.
            Controller.Administration.CheckCreateApplicationRoles(oldApplicationId);
            Controller.Administration.CheckCreateAndReadPermssionSet(oldApplicationId);
            Controller.Administration.CheckCreateAndReadPermission(oldApplicationId);
            Controller.Administration.CheckCreatePermissionFolderForAppId(oldApplicationId);
            
            //new application
            VGApplicationInformation app = oldApplication.CreateNewVersion(Guid.NewGuid());
            var newApplicationId = app.Id;
            app.Version = version;

            //remove version from name
            string name = app.Name;
            // Scans back from the end of the name and cuts at the last character that is neither a
            // digit nor a dot. For example, "Sales 1.2" stops at the space and becomes "Sales". A
            // name made only of digits and dots never hits the break and stays as it is.
            for (int i = name.Length - 1; i >= 0; i--)
            {
                if (!(Char.IsDigit(name[i]) || name[i] == '.'))
                {
                    name = name.Substring(0, i + 1).TrimEnd();
                    break;
                }
            }

            int fieldCount = 4;
            if (version.Revision == 0 || version.Revision == -1)
            {
                fieldCount--;
                if (version.Build == 0 || version.Build == -1)
                {
                    fieldCount--;
                }
            }
            app.Name = name + " " + version.ToString(fieldCount);

            //Folder
            System.Collections.Generic.Dictionary<Guid, VGFolderInformation> folders = new System.Collections.Generic.Dictionary<Guid, VGFolderInformation>();
            // Folders are copied in a first pass, and parents are fixed in a second pass, because
            // a parent may appear after its child in the list.
            foreach (VGFolderInformation folder in Controller.FolderHelper.GetAllFolderByAppId(oldApplicationId, 0, int.MaxValue))
            {
                VGFolderInformation id = folder.CreateNewVersion(newApplicationId);
                folders.Add(folder.Id, id);
            }

            foreach (VGIFolderInformation folder in folders.Values)
            {
                // A folder at the application root points to the new application. A folder whose
                // parent is not among the copied folders is also attached to the root.
                if (folder.Parent == oldApplicationId)
                {
                    folder.Parent = app.Id;
                }
                else
                {
                    VGFolderInformation oldParent = null;
                    if (folders.TryGetValue(folder.Parent, out oldParent)) {
                        folder.Parent = oldParent.Id;
                    }
                    else {
                        folder.Parent = app.Id;
                    }
                }
            }

            //Permission
            System.Collections.Generic.Dictionary<Guid, VGIPermissionInformation> permission = new System.Collections.Generic.Dictionary<Guid, VGIPermissionInformation>();
            foreach (VGIPermissionInformation information in Connection.GetAllPermissionByApp(oldApplicationId, 0, int.MaxValue))
            {
                VGIPermissionInformation id = (VGIPermissionInformation)information.CreateNewVersion(newApplicationId);
                permission.Add(information.Id, id);
            }

            // Permissions with no folder are left alone. A permission whose folder was not copied
            // goes to the root, and its FullName is reset to its bare Name.
            foreach (VGIPermissionInformation information in permission.Values)
            {
                if (information.Folder != Guid.Empty)
                {
                    VGFolderInformation parent = null;
                    if (folders.TryGetValue(information.Folder, out parent)) {
                        information.Folder = parent.Id;
                    }
                    else
                    {
                        information.Folder = Guid.Empty;
                        information.FullName = information.Name;
                    }
                }
            }

            //PermissionSet
            System.Collections.Generic.Dictionary<Guid, VGPermissionSet> permissionSet = new System.Collections.Generic.Dictionary<Guid, VGPermissionSet>();

            foreach (VGPermissionSet set in Connection.GetAllPermissionSetByApp(oldApplicationId, 0, int.MaxValue))
            {
                VGPermissionSet id = set.CreateNewVersion(newApplicationId);
                permissionSet.Add(set.Id, id);
            }

            // Each set's granted sets and granted permissions are rebuilt from the copies. Entries
            // that do not map to a copied item are silently dropped, so the arrays can shrink.
            foreach (VGIPermissionSetInformation set in permissionSet.Values)
            {
                // Granted permission sets are remapped onto their copies in the new version.
                if (set.GrantedPermissionSets.Length != 0)
                {
                    System.Collections.Generic.List<VGPermissionSet> sets = new System.Collections.Generic.List<VGPermissionSet>(set.GrantedPermissionSets.Length);

                    for (int i = 0; i < set.GrantedPermissionSets.Length; i++) 
                    {
                        VGPermissionSet currentPermSet = null;
                        if (permissionSet.TryGetValue(set.GrantedPermissionSets[i].Id, out currentPermSet)) {
                            sets.Add(currentPermSet);
                        }
                    }

                    set.GrantedPermissionSets = sets.ToArray();
                }

                if (set.GrantedPermissions.Length != 0)
                {
                    System.Collections.Generic.List<VGIGrantedPermission> permissions = new System.Collections.Generic.List<VGIGrantedPermission>(set.GrantedPermissions.Length);

                    for (int i = 0; i < set.GrantedPermissions.Length; i++)
                    {
                        VGIPermissionInformation newPermission = null;
                        if (permission.TryGetValue(set.GrantedPermissions[i].Id, out newPermission))
                        {
                            // Grants inside permission sets pass false as the flag, whereas role
                            // grants further down pass the permission's IsBuiltIn value.
                            permissions.Add(new VGGrantedPermission(newPermission, false));
                        }
                    }

                    set.GrantedPermissions = permissions.ToArray();
                }
            }

            //Role
            System.Collections.Generic.Dictionary<Guid, VGIRoleInformation> roles = new System.Collections.Generic.Dictionary<Guid, VGIRoleInformation>();
            VGRoleFinderArgs finderArgs = new VGRoleFinderArgs();

            // Only roles of the source application are copied here; shared roles are handled after
            // creation.
            finderArgs.SetParam<Guid>(VGRoleFinderParameterTypes.AppId, oldApplicationId);

            foreach (VGIRoleInformation information in Connection.FindRoles(finderArgs))
            {
                VGIRoleInformation id = (VGIRoleInformation)information.CreateNewVersion(newApplicationId);
                roles.Add(information.Id, id);
                VGPermissionSet ps = null;

                // The length is checked on the copy, but the ids come from the original role.
                // Repeated copies are skipped, and if none map, the role ends up with an empty
                // array.
                if (id.PermissionSets.Length != 0)
                {
                    System.Collections.Generic.List<Guid> psets = new System.Collections.Generic.List<Guid>();

                    foreach (Guid item in information.PermissionSets)
                    {
                        if (permissionSet.TryGetValue(item, out ps))
                        {
                            Guid psId = ps.Id;

                            if (!psets.Contains(psId))
                            {
                                psets.Add(psId);
                            }
                        }
                    }

                    if (psets.Count > 0)
                    {
                        id.PermissionSets = psets.ToArray();
                    }
                    else
                    {
                        id.PermissionSets = new Guid[0];
                    }
                }

                if (id.GrantedPermissions.Length != 0)
                {
                    System.Collections.Generic.List<VGIGrantedPermission> grantedPermissions = new System.Collections.Generic.List<VGIGrantedPermission>();
                    VGIPermissionInformation newPermission = null;

                    foreach (VGIGrantedPermission grantedPermission in information.GrantedPermissions)
                    {
                        if (permission.TryGetValue(grantedPermission.Id, out newPermission))
                        {
                            VGGrantedPermission gp = new VGGrantedPermission(newPermission, newPermission.IsBuiltIn);
                            grantedPermissions.Add(gp);
                        }
                    }

                    id.GrantedPermissions = grantedPermissions.ToArray();
                }
            }

            // The anonymous and default roles are looked up among the copied roles by their
            // RoleId. If no copy exists, the reference is cleared rather than left pointing into
            // the old application.
            if (app.AnonymousRole != null)
            {
                VGIRoleInformation role = null;
                if (roles.TryGetValue(app.AnonymousRole.RoleId, out role))
                {
                    app.AnonymousRole = role.RoleId;
                }
                else
                {
                    app.AnonymousRole = null;
                }
            }

            if (app.DefaultRole != null)          
            {
                VGIRoleInformation role = null;
                if (roles.TryGetValue(app.DefaultRole.RoleId, out role))
                {
                    app.DefaultRole = role.RoleId;
                }
                else
                {
                    app.DefaultRole = null;
                }
            }

            //Creation
            Connection.CreateApplication(app);

            VGInformationCollection collection = new VGInformationCollection(folders.Count, typeof(VGIFolderInformation));

            // The dictionary's value order is used for creation, so a child folder is not
            // guaranteed to be written after its parent.
            foreach (VGFolderInformation folder in folders.Values)
            {
                Connection.CreatePermissionFolder(folder);
                collection.Add(folder);
            }

            foreach (VGIPermissionInformation information4 in permission.Values)
            {
                Connection.CreatePermission(information4);
            }

            foreach (VGPermissionSet information5 in permissionSet.Values)
            {
                Connection.CreatePermissionSet(information5);
            }

            foreach (VGIRoleInformation information6 in roles.Values)
            {
                Connection.CreateRole(information6);
            }

            //gestion des SR
            System.Collections.Generic.List<Guid> permThatIsRemoveFromSR  = Controller.PermSetHelper.GetAllPermissionSetByAppId(oldApplicationId, false, ".*", 0, Int32.MaxValue).ConvertAll<Guid>(permSet => { return permSet.Id;});

            // A fresh finder is used so the AppId filter above does not carry over; this one
            // selects only shared roles.
            finderArgs = new VGRoleFinderArgs();
      
            finderArgs.SetParam<System.Boolean>(VGRoleFinderParameterTypes.IsSharedRoleOnly, true);

            foreach (VGIRoleInformation r in Connection.FindRoles(finderArgs))
            {
                System.Collections.Generic.List<Guid> newPermset = new System.Collections.Generic.List<Guid>(r.PermissionSets);
                bool needToUdpate = false;
                // For each shared-role entry naming an old permission set, the id of that set's
                // copy is added, and the old id stays in the list. The indexer expects every such
                // set to have been copied above, and throws KeyNotFoundException otherwise. Only
                // roles that gained an id are written back.
                for (int i = 0; i < r.PermissionSets.Length; ++i)
                {
                    var permSetIdToChange = r.PermissionSets[i];
                    if (permThatIsRemoveFromSR.Contains(permSetIdToChange))
                    {
                        needToUdpate = true;
                        VGPermissionSet pSet = permissionSet[permSetIdToChange];
                        if (!newPermset.Contains(pSet.Id))
                        {
                            newPermset.Add(pSet.Id);
                        }
                    }
                }

                if (needToUdpate)
                {
                    r.PermissionSets = newPermset.ToArray();
                    Connection.UpdateRole(r);
                }
            }

            // The stored principal is read through the current principal's RepositoryId, and the
            // membership manager role of the new application is appended to its special roles. The
            // same grant is then added to the in-memory principal, so the running principal and
            // the stored record both carry it.
            string repoId = _controller.Runtime.Principal.RepositoryId;
            VGIPrincipalInformation principalInformation = Connection.GetPrincipal(repoId);
            VGRoleId managerRoleId = new VGRoleId(app.Id, VGRoleId.MembershipManagerRoleId, Guid.Empty);
            var sRs = new System.Collections.Generic.List<VGRoleId>(principalInformation.SpecialRoles);
            sRs.Add(managerRoleId);
            principalInformation.SpecialRoles = sRs.ToArray();
            Connection.UpdatePrincipal(principalInformation);

            ((VGPrincipal)_controller.Runtime.Principal).SpecialRole.Add(new VGGrantedRole(SR.MembershipRoleName, managerRoleId, new System.Collections.Generic.List<VGIPermissionSet>(), new System.Collections.Generic.List<VGIGrantedPermission>(),
                new Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection(), _controller.Runtime.Principal.RepositoryId, true));

            // The application is read back by its new id through the controller rather than
            // returning the in-memory copy.
            return Controller.GetApplication(app.Id, true);
        }
    }
}
