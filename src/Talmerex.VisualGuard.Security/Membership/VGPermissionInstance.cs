using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.Permission;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// A VGSecurityRuntime instance which manages the permissions.
    /// </summary>
    /// <remarks>This class is only for internal use of VisualGuard (Permissions, Permissions sets).
    /// You can't use this class outside VisualGuard. 
    /// This class had been coded for the purpose of an security object  pool in the VGSecurityRuntime class.  
    /// The VGSecurityRuntime instance is also pooled, so you can syncronise the VGSecurityRuntime 
    /// on  all of its VGIMembershipInstance instances.  
    /// The thread safety of the objects is specified in the list above.   
    /// </remarks>
    public sealed class VGPermissionInstance : VGIMembershipInstance
    {
        /// <summary>
        /// Set once by the constructor and never reassigned, so every call on this instance goes
        /// through the same runtime and its CraftSystem.
        /// </summary>
        private VGSecurityRuntime __runtime;
        /// <summary>
        /// Create a management instance of permission sets.
        /// </summary>
        /// <param name="runtime"></param>
        internal VGPermissionInstance(VGSecurityRuntime runtime)
        {
            this.__runtime = runtime;

        }
        public VGSecurityRuntime Runtime
        {
            get {
                return __runtime;
            }
        }

        /// <summary>
        /// Create a new permission
        /// </summary>
        /// <param name="app">Assign the permission to this application</param>
        /// <param name="name">The name of the permission</param>
        /// <param name="description">The description of the permission</param>
        /// <returns>The permission</returns>
        /// 
        public VGPermission CreatePermission(VGApplication app, string name, string description)
        {
            // Only the name is checked for emptiness; an empty description is accepted, but a null
            // one is rejected.
            VGArgumentValidation.CheckForNullReference(app, "app");
            VGArgumentValidation.CheckForEmptyString(name, "name");
            VGArgumentValidation.CheckForNullReference(description, "description");

            // The Default creator mode makes a new permission from the sub-parameters; Duplicate
            // below uses the same call with a different mode.
            VGCraftFinderParams<VGPermissionCreator> craftFinderParams = new VGCraftFinderParams<VGPermissionCreator>(VGPermissionCreator.Default);

            // Only the application id is passed, not the application object, so the permission is
            // attached by id in the repository.
            craftFinderParams.Set(VGCraftFinderSubParams.GetApplicationId(app.ApplicationId));
            craftFinderParams.Set(VGCraftFinderSubParams.GetEntityName(name));
            craftFinderParams.Set(VGCraftFinderSubParams.GetDescription(description));

            // The repository creates the record; the returned information is wrapped so callers
            // never hold the raw interface.
            VGIPermissionInformation permission = this.__runtime.CraftSystem.CreatePermission(craftFinderParams);

            return this.GetVGPermission(permission);
        }
        /// <summary>
        /// Same as the overload above, but also files the new permission under the given folder.
        /// </summary>
        public VGPermission CreatePermission(VGApplication app, string name, string description, VGPermissionFolder folder)
        {
            VGArgumentValidation.CheckForNullReference(app, "app");
            VGArgumentValidation.CheckForEmptyString(name, "name");
            // Unlike the other overload, a folder is required here; to create without a folder,
            // use the three-argument overload.
            VGArgumentValidation.CheckForNullReference(folder, "folder");
            VGArgumentValidation.CheckForNullReference(description, "description");

            VGCraftFinderParams<VGPermissionCreator> craftFinderParams = new VGCraftFinderParams<VGPermissionCreator>(VGPermissionCreator.Default);

            craftFinderParams.Set(VGCraftFinderSubParams.GetApplicationId(app.ApplicationId));
            craftFinderParams.Set(VGCraftFinderSubParams.GetEntityName(name));
            craftFinderParams.Set(VGCraftFinderSubParams.GetDescription(description));
            craftFinderParams.Set(VGCraftFinderSubParams.GetFolderId(folder.Id));

            VGIPermissionInformation permission = this.__runtime.CraftSystem.CreatePermission(craftFinderParams);

            return this.GetVGPermission(permission);
        }
        /// <summary>
        /// Get a permission by its id
        /// </summary>
        /// <param name="id">The id of the permission</param>
        /// <returns>The permission</returns>
        /// <remarks>This method is Obsolete.</remarks>
        [Obsolete("Do not use this method")]
        public VGPermission GetPermission(System.Guid id)
        {
            // No argument check and no use of GetVGPermission; whatever the repository returns for
            // the id is wrapped as is.
            VGIPermissionInformation permission = this.__runtime.CraftSystem.GetPermissionById(id);

            return new VGPermission(permission);
        }
        /// <summary>
        /// Get all permissions assigned to a application
        /// </summary>
        /// <param name="app">The application</param>
        /// <returns> All permissions assigned to the applications</returns>
        public List<VGPermission> GetAllPermissionByApp(VGApplication app)
        {
            VGArgumentValidation.CheckForNullReference(app, "app");

            // Page 0 with a page size of Int32.MaxValue fetches every permission of the
            // application in one page.
            VGCraftList<VGIPermissionInformation> Iperms = this.__runtime.CraftSystem.GetAllPermissionByAppId(app.ApplicationId, 0, Int32.MaxValue);
            return GetVGPermissions(Iperms);
        }
        /// <summary>
        /// Update a permission
        /// </summary>
        /// <param name="permission">The permission which have benn updated </param>
        public void UpdatePermission(VGPermission permission)
        {
            VGArgumentValidation.CheckForNullReference(permission, "permission");

            // BeforeUpdate carries the caller's pending edits; the repository returns the stored
            // state, which then replaces the local copy.
            VGIPermissionInformation permissionOrigin = this.__runtime.CraftSystem.UpdatePermission(permission.BeforeUpdate);

            permission.Update(permissionOrigin);
        }
        /// <summary>
        /// Remove a permission
        /// </summary>
        /// <param name="permission">The permission to remove</param>
        public void DeletePermission(VGPermission permission)
        {
            VGArgumentValidation.CheckForNullReference(permission, "permission");

            // Deletion uses Origin, the state last read from the repository, not the pending edits
            // in BeforeUpdate.
            this.__runtime.CraftSystem.DeletePermission(permission.Origin);
        }
        /// <summary>
        /// Get all permissions assigned to a group
        /// </summary>
        /// <param name="group">The group</param>
        /// <returns> All permission assigned to the roles of the group</returns>
        /// 
        public List<VGPermission> GetAllPermission(VGGroup group)
        {
            Dictionary<Guid, VGPermission> permDictionary = new Dictionary<Guid, VGPermission>();
            // GetAllRolesFromGroup is used here, while GetPermissions uses GetRolesFromGroup; the
            // two methods differ only in which role lookup they call.
            List<VGRole> roles = __runtime.Groups.GetAllRolesFromGroup(group);

            foreach (VGRole role in roles)
            {
                List<VGPermission> permissions = GetAllPermission(role);

                foreach (VGPermission perm in permissions)
                {
                    if (permDictionary.ContainsKey(perm.Id))
                        continue;

                    permDictionary.Add(perm.Id, perm);
                }
            }

            return new List<VGPermission>(permDictionary.Values);
        }
        /// <summary>
        /// Same result as GetPermissions(group).
        /// </summary>
        public List<VGPermission> GetPermissionsByGroup(VGGroup group)
        {
            return GetPermissions(group);
        }
        /// <summary>
        /// Same deduplication as GetAllPermission(VGGroup), but the roles come from
        /// GetRolesFromGroup instead.
        /// </summary>
        public List<VGPermission> GetPermissions(VGGroup group)
        {
            Dictionary<Guid, VGPermission> permDictionary = new Dictionary<Guid, VGPermission>();
            List<VGRole> roles = __runtime.Groups.GetRolesFromGroup(group);

            foreach (VGRole role in roles)
            {
                List<VGPermission> permissions = GetAllPermission(role);

                foreach (VGPermission perm in permissions)
                {
                    if (permDictionary.ContainsKey(perm.Id))
                        continue;

                    permDictionary.Add(perm.Id, perm);
                }
            }

            return new List<VGPermission>(permDictionary.Values);
        }
        /// <summary>
        /// Get all permissions assigned to a role
        /// </summary>
        /// <param name="role">The role</param>
        /// <returns> All permission assigned to the role</returns>
        /// 
        public List<VGPermission> GetAllPermission(VGRole role)
        {
            Dictionary<Guid, VGPermission> permDictionary = new Dictionary<Guid, VGPermission>();

            foreach (Guid permSetId in role.PermissionSets)
            {
                Talmerex.VisualGuard.Security.Permission.VGPermissionSet permSet = __runtime.CraftSystem.GetPermissionSetById(permSetId);
                // GetAllPermissions is called on each set; duplicates that appear in several sets
                // are removed by the dictionary below.
                VGIGrantedPermission[] permSets = permSet.GetAllPermissions();

                foreach (VGIGrantedPermission perm in permSets)
                {
                    // This checks against the granted entry's Id, but the key added is the Id of
                    // the VGPermission wrapper built from it.
                    if (permDictionary.ContainsKey(perm.Id))
                        continue;

                    VGPermission permObj = new VGPermission(perm.Permission);
                    permDictionary.Add(permObj.Id, permObj);
                }
            }

            // A permission already reached through a permission set is skipped, so the set-derived
            // wrapper is the one returned.
            foreach (VGPermission per in role.GrantedPermissions)
            {
                if (permDictionary.ContainsKey(per.Id))
                    continue;

                permDictionary.Add(per.Id, per);
            }
            return new List<VGPermission>(permDictionary.Values);
        }


        /// <summary>
        /// Duplicate a permission
        /// </summary>
        /// <param name="permission">Permission to duplicate</param>
        /// <returns>The newly created permission</returns>
        /// <remarks>By default the duplicated permission <b><u>does not</u></b> include the actions of the original permission.</remarks>
        public VGPermission Duplicate(VGPermission permission)
        {
            return Duplicate(permission, false);
        }
        /// <summary>
        /// Duplicate a permission
        /// </summary>
        /// <param name="permission">Permission to duplicate</param>
        /// <param name="withAction">Defines if the duplicated permission includes the actions of the original permission</param> 
        /// <returns>The newly created permission</returns>
        public VGPermission Duplicate(VGPermission permission, bool withAction)
        {
            VGArgumentValidation.CheckForNullReference(permission, "permission");

            // The Duplicate creator mode copies the permission with the given entity id rather
            // than building one from a name.
            VGCraftFinderParams<VGPermissionCreator> craftFinderParams = new VGCraftFinderParams<VGPermissionCreator>(VGPermissionCreator.Duplicate);

            craftFinderParams.Set(VGCraftFinderSubParams.GetEntityId(permission.Id));
            // When withAction is false, the copy is created without the original's actions.
            craftFinderParams.Set(VGCraftFinderSubParams.GetBool(withAction));

            VGIPermissionInformation permi = this.__runtime.CraftSystem.CreatePermission(craftFinderParams);

            return GetVGPermission(permi);
        }

        /// <summary>
        /// Create a new root VGPermissionFolder.
        /// </summary>
        /// <param name="name">The name of the VGPermissionFolder</param>
        /// <returns>The new VGPermissionFolder instance</returns>
        /// <exception cref="VGSecurityParameterException">Thrown if the criterias are not respected.</exception>
        /// <exception cref="VGSecurityBundleException">A general wrapper for ensuring the VGSecurityRuntime controls all exceptions.</exception>
        public VGPermissionFolder CreateFolder(string name)
        {
            // A null parent makes this a root folder of the current application; a null
            // description is turned into an empty string by the overload.
            return CreateFolder(__runtime.Application.GetCurrentApplication(), null, name, null);
        }

        /// <summary>
        /// Create a new VGPermissionFolder.
        /// </summary>
        /// <param name="parentFolder">The parent VGPermissionFolder</param>
        /// <param name="name">The name of the VGPermissionFolder</param>
        /// <param name="description">The description of the the VGPermissionFolder</param>
        /// <returns>The new folder instance</returns>
        /// <exception cref="VGSecurityParameterException">Thrown if the criterias are not respected.</exception>
        /// <exception cref="VGSecurityBundleException">A general wrapper for ensuring the VGSecurityRuntime controls all exceptions.</exception>
        public VGPermissionFolder CreateFolder(VGApplication App, VGPermissionFolder parentFolder, string name, string description)
        {
            // App is not null-checked and is dereferenced below, so a null App fails at that
            // point.
            VGArgumentValidation.CheckForEmptyString(name, "name");
            if (description == null)
                description = string.Empty;

            // Guid.Empty stands for "no parent" when the parent folder is null.
            Guid id = Guid.Empty;            
            if (parentFolder != null)
                id = parentFolder.Id;


            VGFolderInformation FolderInformation = __runtime.CraftSystem.CreatePermissionFolder(App.ApplicationId, id, name, description);

            return new VGPermissionFolder(this, FolderInformation);
        }

        /// <summary>
        /// Update the specified VGPermissionFolder.
        /// </summary>
        /// <param name="folder">The VGPermissionFolder to update</param>
        /// <exception cref="VGSecurityStaleObjectException"> Thrown if the folder has become stale in the repository.</exception>
        /// <exception cref="VGSecurityBundleException">A general wrapper for ensuring the VGSecurityRuntime controls all exceptions.</exception>
        public void UpdateFolder(VGPermissionFolder folder)
        {
            VGArgumentValidation.CheckForNullReference(folder, "folder");

            // As with permissions, the edits held in BeforeUpdate are sent, and the stored result
            // replaces the local folder state.
            VGFolderInformation info = __runtime.CraftSystem.UpdatePermissionFolder(folder.BeforeUpdate);

            folder.Update(info);            

        }
        /// <summary>
        /// Delete the specified VGPermissionFolder. 
        /// </summary>
        /// <param name="folder">The VGPermissionFolder to delete</param>
        /// <exception cref="VGSecurityStaleObjectException"> Thrown if the folder has become stale in the repository.</exception>
        /// <exception cref="VGSecurityBundleException">A general wrapper for ensuring the VGSecurityRuntime controls all exceptions.</exception>
        public void DeleteFolder(VGPermissionFolder folder)
        {
            VGArgumentValidation.CheckForNullReference(folder, "folder");

            __runtime.CraftSystem.DeletePermissionFolder(folder.Origin);
        }

        /// <summary>
        /// Assign a Folder to a permission
        /// </summary>
        /// <param name="permission">The permission to assign</param>
        /// <param name="folder">The folder </param>
        public void MovePermissionToFolder(VGPermission permission, VGPermissionFolder folder)
        {
            VGArgumentValidation.CheckForNullReference(permission, "permission");

            // A null folder moves the permission out of any folder by storing Guid.Empty.
            if (folder == null)
                permission.BeforeUpdate.Folder = Guid.Empty;
            else
                permission.BeforeUpdate.Folder = folder.Id;

            // The folder change is written only by this update; setting BeforeUpdate.Folder alone
            // does nothing in the repository.
            this.UpdatePermission(permission);
        }

        ///<summary>
        /// Get all permissions folder in the application.
        /// </summary>
        /// <returns>
        /// The folder list </returns>
        public List<VGPermissionFolder> GetAllFolder()
        {
            List<VGPermissionFolder> folders = new List<VGPermissionFolder>();
            var folderList = new VGCraftList<VGFolderInformation>();
            // On failure, the exception is traced and then passed on to the caller.
            try
            {
                folderList = __runtime.CraftSystem.GetAllFolder(0, Int32.MaxValue);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw;
            }


            foreach (VGFolderInformation folder in folderList)
            {
                VGPermissionFolder f = new VGPermissionFolder(this, folder);
                folders.Add(f);
            }
            return folders;
        }
        ///<summary>
        /// Get all permissions folder in the application  by an application.
        /// </summary>
        /// <param name="app">the application id</param>
        /// <param name="pageIndex"> the page Index</param>
        /// <param name="pageSize">the number of data by page  </param>
        /// <returns>
        /// The folder list </returns>
        public List<VGPermissionFolder> GetAllFolderByAppId(Guid app, int pageIndex, int pageSize)
        {
            var folderList = new VGCraftList<VGFolderInformation>();
            List<VGPermissionFolder> folders = new List<VGPermissionFolder>();
            // On failure, the exception is traced and then passed on to the caller.
            try
            {
                folderList = __runtime.CraftSystem.GetAllFolderByAppId(app, pageIndex, pageSize);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw;
            }


            foreach (VGFolderInformation folder in folderList)
            {
                VGPermissionFolder f = new VGPermissionFolder(this, folder);
                folders.Add(f);
            }
            return folders;
        }

        ///<summary>
        /// Get all permissions folder in the application  by an application.
        /// </summary>
        /// <param name="app">the application id</param>
        /// <returns>
        /// The folder list </returns>
        public List<VGPermissionFolder> GetAllFolderByAppId(Guid app)
        {
           return GetAllFolderByAppId( app, 0, Int32.MaxValue);            
        }

        /// <summary>
        /// Return list all root folders
        /// </summary>
        /// <param name="app"></param>
        /// <returns></returns>
        public List<VGPermissionFolder> GetRootFolderByAppId(Guid app)
        {
            List<VGPermissionFolder> rootfolders = new List<VGPermissionFolder>();            
            List<VGPermissionFolder> folders = this.GetAllFolderByAppId(app);

            foreach (var item in folders)
            {
                if (item.Origin.Parent == app)
                {
                    rootfolders.Add(item);
                }
            }
            return rootfolders;
        }
        /// <summary>
        /// Get All Permission in a folder
        /// </summary>
        /// <param name="application">The Application </param>
        /// <param name="folderId">The Folder</param>
        /// <returns></returns>
        public List<VGPermission> GetPermissionsByFolderId(VGApplication application, Guid folderId)
        {
            List<VGPermission> list = this.GetAllPermissionByApp(application);
            // Permissions outside any folder carry Guid.Empty as their FolderId and can be listed
            // by passing Guid.Empty.
            return list.FindAll(x => x.FolderId == folderId).OrderBy(x => x.Name).ToList();
        }
        /// <summary>
        /// Return all folder in parent folder 
        /// </summary>
        /// <param name="application">The application</param>
        /// <param name="folderId">The parent folder</param>
        /// <returns></returns>
        public List<VGPermissionFolder> GetPermissionFoldersByFolderId(VGApplication application, Guid folderId)
        {
            // Folders are looked up by application.Id here, while the permission methods use
            // ApplicationId.
            List<VGPermissionFolder> list = this.GetAllFolderByAppId(application.Id);
            return list.FindAll(x => x.Parent == folderId).OrderBy(x => x.Name).ToList();
        }

        /// <summary>
        /// Add an attribut to a permission
        /// </summary>
        /// <param name="permission">Permission to attach the attribut</param>
        /// <param name="name">Name of the attribut</param>
        /// <param name="description">Description of the attribut</param>
        /// <param name="type">Type of the attribut.<example>int, decimal, bool, string</example></param>
        /// <param name="defaultValue">Default value for the attribut. If it is null it will picked default value by type</param>
        /// <returns></returns>
        public void AddPermissionAttribut(VGPermission permission, string name, string description, Type type, object defaultValue)
        {
            VGArgumentValidation.CheckForEmptyString(name, "name");
            VGArgumentValidation.CheckForNullReference(description, "description");
            VGArgumentValidation.CheckForNullReference(type, "type");

            Dictionary<Type, object> DefaultValueType = new Dictionary<Type, object>();
            DefaultValueType.Add(typeof(int), 0);
            // The literal 0m is boxed as a decimal, so a null default for a decimal attribute
            // stays a decimal.
            DefaultValueType.Add(typeof(decimal), 0m);
            DefaultValueType.Add(typeof(string), string.Empty);
            DefaultValueType.Add(typeof(bool), false);

            if (!DefaultValueType.ContainsKey(type))
                throw new InvalidOperationException("This attribute type is not supported by Visual-Guard");

            if (defaultValue == null)
                defaultValue = DefaultValueType[type];

            var info = new Talmerex.VisualGuard.Security.Permission.VGPermissionAttribute(name, description, defaultValue, type);
            VGPermissionAttribute permissionAttribut = new VGPermissionAttribute(info);

            // The attribute is only added to the in-memory permission; nothing is stored until
            // UpdatePermission is called.
            permission.Attributes.AddAttribute(permissionAttribut);
        }

        /// <summary>
        /// Remove an attribut from a permission
        /// </summary>
        /// <param name="permission">Permission which contain the attribut</param>
        /// <param name="attribut">Attribut to remove</param>
        public void RemovePermissionAttribut(VGPermission permission, VGPermissionAttribute attribut)
        {
            permission.Attributes.RemoveAttribut(attribut);
        }

        #region PRIVATE
        private VGPermission GetVGPermission(VGIPermissionInformation permission)
        {
            return new VGPermission(permission);
        }
        /// <summary>
        /// Keeps the order of the input list; an empty list gives an empty result.
        /// </summary>
        private List<VGPermission> GetVGPermissions(List<VGIPermissionInformation> permssions)
        {
            List<VGPermission> vgPermssions = new List<VGPermission>();

            foreach (VGIPermissionInformation perm in permssions)
                vgPermssions.Add(GetVGPermission(perm));

            return vgPermssions;
        }
        #endregion
    }
}
