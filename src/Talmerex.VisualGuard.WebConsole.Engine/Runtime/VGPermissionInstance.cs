using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.WebConsole.Models.Permission;

using Talmerex.VisualGuard.Security.Permission.Extension.PowerServer;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Permission.Extension;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.PowerBuilder.PBReader;
using VGPermission = Talmerex.VisualGuard.Security.Membership.VGPermission;
using VGPermissionSet = Talmerex.VisualGuard.Security.Membership.VGPermissionSet;
using VGPermissionAttribute = Talmerex.VisualGuard.Security.Membership.VGPermissionAttribute;
using Talmerex.VisualGuard.WebConsole.Resources;
using VGSecurityManager = Talmerex.VisualGuard.Security.VGSecurityManager;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    public class VGPermissionInstance : VGIWebConsoleRuntime
    {

        private string grantedToValue;

        /// <summary>
        /// This overload returns the .ico for non-built-in nodes, while the static VGPermission
        /// overload returns .png.
        /// </summary>
        private string GetPermissionImagePath(VGIGrantedPermission permission)
        {
            if (permission.IsBuiltIn)
            {
                return "BuiltInPermissionNode.png";
            }
            else
            {
                return "PermissionNode.ico";
            }
        }

        /// <summary>
        /// This writes to the grantedToValue field, so the instance is not safe to share across
        /// concurrent calls. It returns empty for audit types other than FolderOfEntities and
        /// Users.
        /// </summary>
        private string GrantedByString(VGPermissionAudit permission)
        {
            grantedToValue = string.Empty;
            
            switch (permission.AuditInformationType)
            {
                case VGAuditInformationType.Group:
                    // GrantedToType is a flags value. Both bits set give "User & Group", and
                    // neither gives an empty string.
                    if (permission.GrantedToType.HasFlag(VGPermissionAuditGrantedToType.User))
                    {
                        grantedToValue += "User";
                    }
                    if (permission.GrantedToType.HasFlag(VGPermissionAuditGrantedToType.Group))
                    {
                        if (!string.IsNullOrEmpty(grantedToValue))
                        {
                            grantedToValue += " & ";
                        }
                        grantedToValue += "Group";
                    }
                    break;
                case VGAuditInformationType.User:
                    if (permission.IsInherited)
                    {
                        grantedToValue = "Inherited";
                    }
                    else
                    {
                        grantedToValue = "Direct";
                    }
                    break;
                default:
                    break;
            }

            return grantedToValue;
        }

        /// <summary>
        /// Gets a list of all directyry of permissions
        /// </summary>
        /// <param name="applicationId">Application Id.</param>
        /// <returns>List of all permissions in folders.</returns>
        public List<PermissionFolderModel> GetAllFolders(Guid applicationId)
        {
            List<PermissionFolderModel> folders = new List<PermissionFolderModel>();

            // Every folder of the application at all depths, flattened in the order the runtime
            // returns them.
            VGSecurityManager.Runtime.Permissions.GetAllFolderByAppId(applicationId).ForEach(x =>
            {
                folders.Add(new PermissionFolderModel(x));
            });

            return folders;
        }

        public List<VGPermissionAudit> GetAllPermissions(VGIPermissionAuditSupported auditEntity)
        {
            return VGSecurityManager.Runtime.Auditing.GetPermissions(auditEntity);
        }

        /// <summary>
        /// Supports only groups, roles, permission sets and membership users, and throws for any
        /// other audit entity. Users are identified by UserName instead of Name.
        /// </summary>
        private string GetNameFromPermissionAuditEntity(VGIPermissionAuditSupported auditEntity)
        {
            if (auditEntity is VGGroup)
            {
                return ((VGGroup)auditEntity).Name;
            }
            else if (auditEntity is VGRole)
            {
                return ((VGRole)auditEntity).Name;
            }
            else if (auditEntity is VGPermissionSet)
            {
                return ((VGPermissionSet)auditEntity).Name;
            }
            else if (auditEntity is VGMembershipUser)
            {
                return ((VGMembershipUser)auditEntity).UserName;
            }

            throw new VGInvalidOperationException("VGIPermissionAuditSupported Entity not supported.");
        }

        /// <summary>
        /// Builds one grid row per audit entry. entityId is passed through unchanged, and all rows
        /// share the same entity name.
        /// </summary>
        public List<PermissionGridItem> GetAllPermissions(VGIPermissionAuditSupported auditEntity, string entityId)
        {
            List<PermissionGridItem> gridItems = new List<PermissionGridItem>();

            List<VGPermissionAudit> permissions = this.GetAllPermissions(auditEntity);

            string name = GetNameFromPermissionAuditEntity(auditEntity);

            foreach (VGPermissionAudit permission in permissions)
            {
                gridItems.Add(new PermissionGridItem
                {
                    Id = permission.Permission.Id.ToString(),
                    PermissionName = permission.PermissionName,
                    GrantedTo = this.GrantedByString(permission),
                    Description = permission.Description,
                    EntityId = entityId,
                    EntityName = name,
                    PermissionImageUrl = this.GetPermissionImagePath(permission.Permission),
                    ApplicationImageUrl = Engine.Runtime.VGApplicationInstance.GetApplicationImagePath(permission.Permission.Permission.Application),
                    ApplicationName = permission.ApplicationName,
                    AuditInformationType = permission.AuditInformationType.ToString()
                });
            }

            return gridItems;
        }

        /// <summary>
        /// Gets the permission by id.
        /// </summary>
        /// <param name="permissionId">The permission id.</param>
        /// <returns>An instance of a Permission.</returns>
        /// <exception cref="VGInvalidOperationException">Could not find permission with id:  + permissionId</exception>
        public PermissionModel GetPermissionById(Guid permissionId)
        {
            VGPermission permission = VGSecurityManager.Runtime.Permissions.GetPermission(permissionId);

            if (null == permission)
            {
                throw new VGInvalidOperationException($"Could not find permission with id: {permissionId}");
            }

            return new PermissionModel(permission);
        }

        /// <summary>
        /// Gets the permission image path.
        /// </summary>
        /// <param name="permission">The permission.</param>
        /// <returns>String filename of image.</returns>
        internal static string GetPermissionImagePath(VGPermission permission)
        {
            if (permission.IsBuiltIn)
            {
                return "BuiltInPermissionNode.png";
            }
            else
            {
                return "PermissionNode.png";
            }
        }

        private List<VGPermission> SortPermissions(List<VGPermission> permissions, int pageIndex, int pageSize, PermissionSortOrder sortBy, VGSortOrderType orderBy)
        {
            switch (sortBy)
            {
                case PermissionSortOrder.Name:
                    if (orderBy == VGSortOrderType.Ascending)
                    {
                        permissions = permissions.OrderBy(x => x.Name).ToList();
                    }
                    else
                    {
                        permissions = permissions.OrderByDescending(x => x.Name).ToList();
                    }
                    break;
                case PermissionSortOrder.LastModificationDate:
                    if (orderBy == VGSortOrderType.Ascending)
                    {
                        permissions = permissions.OrderBy(x => x.LastModificationLT).ToList();
                    }
                    else
                    {
                        permissions = permissions.OrderByDescending(x => x.LastModificationLT).ToList();
                    }
                    break;
                default:
                    // Any other sort column falls back to newest-modified first, whatever orderBy
                    // says.
                    permissions = permissions.OrderByDescending(x => x.LastModificationLT).ToList();
                    break;
            }

            // pageIndex is zero-based. Example: pageIndex 2 with pageSize 25 skips 50 items and
            // returns items 51–75, or fewer on the last page. A pageSize of 0 returns nothing.
            permissions = permissions.Skip(pageIndex * pageSize).Take(pageSize).ToList();

            return permissions;
        }

        /// <summary>
        /// Gets all permissions by app.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <returns>A list of permissions.</returns>
        /// <exception cref="VGInvalidOperationException">Could not find application by Id:  + applicationId</exception>
        public List<PermissionModel> GetAllPermissionByApp(Guid applicationId)
        {
            VGApplication application = VGSecurityManager.Runtime.Application.GetApplication(applicationId);

            if (null == application)
            {
                throw new VGInvalidOperationException($"Could not find application by Id: {applicationId}");
            }

            List<PermissionModel> permissions = new List<PermissionModel>();

            VGSecurityManager.Runtime.Permissions.GetAllPermissionByApp(application).ForEach(x =>
            {
                permissions.Add(new PermissionModel(x));
            });

            return permissions;
        }

        /// <summary>
        /// Gets all permissions in folders.
        /// </summary>
        /// <param name="applicationId">Application Id.</param>
        /// <param name="folderId">FolderId, this value can be empty.</param>
        /// <param name="pageIndex">True page index to show.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="orderType">Order type. (Ascending | Descending)</param>
        /// <param name="sortBy">Sortby column allowed. (Name | LastModified)</param>
        /// <param name="totalRecords">Total records available.</param>
        /// <returns>List of all permissions in folders.</returns>
        public List<PermissionModel> GetAllPermissions(Guid applicationId, Guid folderId, int pageIndex, int pageSize, VGSortOrderType orderType, PermissionSortOrder sortBy, out int totalRecords)
        {
            List<PermissionModel> totalResult = new List<PermissionModel>();

            VGApplication app = VGSecurityManager.Runtime.Application.GetApplication(applicationId);

            // app is not null-checked here. An unknown applicationId fails with a
            // NullReferenceException when ApplicationId is read.
            List<VGPermissionFolder> allFolders = VGSecurityManager.Runtime.Permissions.GetAllFolderByAppId(app.ApplicationId);

            List<VGPermissionFolder> subFolders = new List<VGPermissionFolder>();

            // App Root we should get all folder where the Parent is the application Id
            if (Guid.Empty == folderId)
            {
                // Get all folder where the Parent == applicationId -- means in the App Root
                subFolders = allFolders.Where(x => x.Parent == applicationId).ToList();
            }
            else
            {
                // Get all folder where the Parent == folderId -- means all the folder in the current folder
                subFolders = allFolders.Where(x => x.Parent == folderId).ToList();
            }

            // Order By name
            subFolders = subFolders.OrderBy(x => x.Name).ToList();

            // List of all permissions in the application
            List<VGPermission> permissionsList = VGSecurityManager.Runtime.Permissions.GetAllPermissionByApp(app);
            
            
            Dictionary<Guid, VGPermissionFolder> subFolderPermisisons = new Dictionary<Guid, VGPermissionFolder>();

            // Shared by both loops. Once it is set after the folders, the permission loop is
            // skipped entirely.
            bool PageIndexFull = false;

            // Merge into list
            foreach (VGPermissionFolder folder in subFolders)
            {
                if (PageIndexFull)
                {
                    break;
                }

                // PageIndex is full
                if (totalResult.Count == (pageIndex + 1) * pageSize)
                {
                    PageIndexFull = true;
                }
                else
                {
                    PermissionModel temp = new PermissionModel();

                    temp.IsFolder = true;
                    temp.Id = folder.Id;
                    temp.Name = folder.Name;
                    temp.ApplicationId = folder.ApplicationId;
                    temp.ImageUrl = "FolderNode.png";
                    temp.FolderId = folder.Parent;
                    temp.LastModification = folder.LastModificationLT;
                   
                    // Top-level folders have the application id as Parent. The model reports that
                    // as Guid.Empty, so the client sees the same "root" value it sends as
                    // folderId.
                    if (temp.FolderId == app.ApplicationId)
                    {
                        temp.FolderId = Guid.Empty;
                    }

                    // Check if this folder has sub folders or permissions
                    if (allFolders.Any(x => x.Parent == folder.Id)
                         || permissionsList.Any(x => x.FolderId == folder.Id)
                        )
                    {
                        temp.HasItems = true;
                    }


                    totalResult.Add(temp);

                    // Add throws on a duplicate key, so folder ids are expected to be unique
                    // within subFolders. The dictionary is not read afterwards.
                    subFolderPermisisons.Add(folder.Id, folder);
                }
            }

            // Finish adding folders now we add the permissions in the folder removing adding them
            // TotalRecords are all the records found so far
            totalRecords = totalResult.Count;

            // Don't do anything if we found all the pageSize with folders
            if (!PageIndexFull)
            {
                // Filter result by folderId and only on that folder means no sub folders
                permissionsList = permissionsList.Where(x => x.FolderId == folderId).ToList();

                foreach (VGPermission perm in permissionsList)
                {
                    // Check if the pageIndex is already filled
                    if (PageIndexFull)
                    {
                        break;
                    }

                    // PageIndex is full
                    if (totalResult.Count == (pageIndex + 1) * pageSize)
                    {
                        PageIndexFull = true;
                    }
                    else
                    {
                        PermissionModel temp = new PermissionModel(perm);
                        temp.ImageUrl = GetPermissionImagePath(perm);
                        temp.VGPermission = null; // Not needed in this case

                        totalResult.Add(temp);
                    }
                }
            }

            // totalResult already holds both the sub folders and the permissions
            totalRecords = totalResult.Count;

            totalResult = totalResult.Skip(pageIndex * pageSize).ToList();

            // Last and final return statement;
            return totalResult;
        }

        /// <summary>
        /// Gets the all permissions by name.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <param name="folderId">The folder id.</param>
        /// <param name="name">The name.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="orderType">Type of the order.</param>
        /// <param name="sortBy">The sort by.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>A list of permission.</returns>
        public List<PermissionModel> GetAllPermissionsByName(Guid applicationId, Guid? folderId, string name, int pageIndex, int pageSize, VGSortOrderType orderType, PermissionSortOrder sortBy, out int totalRecords)
        {
            List<PermissionModel> totalResult = new List<PermissionModel>();

            VGApplication app = VGSecurityManager.Runtime.Application.GetApplication(applicationId);

            // List of all permissions in the application
            List<VGPermission> permissions = VGSecurityManager.Runtime.Permissions.GetAllPermissionByApp(app);

            // A null or blank name becomes empty, so the exact-match branch only matches
            // permissions whose name is empty. A lone "%" strips to empty and matches every
            // permission through Contains.
            if (string.IsNullOrWhiteSpace(name))
            {
                name = string.Empty;
            }

            name = name.Trim();

            // Every '%' is stripped from the search value, not only the leading and trailing ones.
            // The position of '%' in the raw name picks the match mode: both ends mean contains,
            // leading means ends-with, trailing means starts-with, and none means exact match. All
            // comparisons are case-insensitive through ToLower.
            string searchValue = name.Replace("%", string.Empty);

            // Need to filter by name, only this search will ignore the folderId.
            if (name.StartsWith("%") && name.EndsWith("%"))
            {
                permissions = permissions.Where(x => x.Name.ToLower().Contains(searchValue.ToLower())).ToList();
            }
            else if (name.StartsWith("%"))
            {
                permissions = permissions.Where(x => x.Name.ToLower().EndsWith(searchValue.ToLower())).ToList();
            }
            else if (name.EndsWith("%"))
            {
                permissions = permissions.Where(x => x.Name.ToLower().StartsWith(searchValue.ToLower())).ToList();
            }
            else
            {
                permissions = permissions.Where(x => x.Name.ToLower().Equals(searchValue.ToLower())).ToList();
            }

            // Default total records for search function
            totalRecords = permissions.Count;

            // No need to get a page result
            if (totalRecords > 0)
            {
                List<VGPermission> perms = SortPermissions(permissions, pageIndex, pageSize, sortBy, orderType);

                PermissionModel temp;
                foreach (VGPermission perm in perms)
                {
                    temp = new PermissionModel(perm);
                    temp.HasItems = false;
                    // Search results are flat, so folder, child-item and parent information are
                    // cleared.
                    temp.FolderId = Guid.Empty;
                    temp.ImageUrl = GetPermissionImagePath(perm);
                    totalResult.Add(temp);
                }
            }

            // Last and final return statement;
            return totalResult;
        }

        /// <summary>
        /// Duplicates the permission.
        /// </summary>
        /// <param name="permission">The permission to duplicate.</param>
        /// <param name="duplicateName">Name of the duplicate permission.</param>
        public void DuplicatePermission(VGPermission permission, string duplicateName)
        {
            // Duplicate the Permission with the delegations
            VGPermission duplicate = VGSecurityManager.Runtime.Permissions.Duplicate(permission, true);

            duplicate.Name = duplicateName;

            VGSecurityManager.Runtime.Permissions.UpdatePermission(duplicate);
        }

        /// <summary>
        /// Creates the permission.
        /// </summary>
        /// <param name="permissionName">Name of the role.</param>
        /// <param name="comment">The comment.</param>
        /// <param name="folderId">The folder Id.</param>
        /// <param name="applicationId">The application Id.</param>
        /// <returns>Return the permission create</returns>
        public PermissionModel CreatePermission(string permissionName, string comment, Guid folderId, Guid applicationId)
        {
            VGApplication application = VGSecurityManager.Runtime.Application.GetApplication(applicationId);

            if (null == application)
            {
                throw new VGInvalidOperationException($"Could not find application by id: {applicationId}");
            }

            // Need to check if the permission name already exists in that folder.
            List<VGPermission> allPerms = VGSecurityManager.Runtime.Permissions.GetAllPermissionByApp(application);
            // Duplicate names are checked case-insensitively, and only inside the target folder.
            // The same name may exist in other folders.
            if (allPerms.Any(x => x.FolderId == folderId && x.Name.ToLower() == permissionName.ToLower()))
            {
                throw new VGDuplicateEntityException($"Permission name '{permissionName}' already exists");
            }

            // Get the folder to see if it is a root folder
            VGPermissionFolder folder = null;

            // Guid.Empty means the application root. Any other id must belong to a folder of this
            // application, or the call throws.
            if (Guid.Empty != folderId)
            {
                folder = VGSecurityManager.Runtime.Permissions.GetAllFolderByAppId(applicationId).Where(x => x.Id == folderId).FirstOrDefault();

                if (null == folder)
                {
                    throw new VGInvalidOperationException($"Could not find folder by id: {folderId}");
                }
            }

            VGPermission createdPerm = null;

            if (null == folder)
            {
                //root create it
                createdPerm = VGSecurityManager.Runtime.Permissions.CreatePermission(application, permissionName, comment);
            }
            else
            {
                createdPerm = VGSecurityManager.Runtime.Permissions.CreatePermission(application, permissionName, comment, folder);
            }

            return new PermissionModel(createdPerm);
        }

        /// <summary>
        /// Creates the permission folder.
        /// </summary>
        /// <param name="permissionFolderName">Name of the role folder.</param>
        /// <param name="folderId">The folder Id.</param>
        /// <param name="applicationId">The application Id.</param>
        public void CreatePermissionFolder(string permissionFolderName, Guid folderId, Guid applicationId)
        {
            VGApplication application = VGSecurityManager.Runtime.Application.GetApplication(applicationId);

            if (null == application)
            {
                throw new VGInvalidOperationException($"Could not find application by id: {applicationId}");
            }

            VGPermissionFolder folder = null;

            //The parent of the permission folder is the Application
            Guid parentId = applicationId;
            List<VGPermissionFolder> allPermsFolders = VGSecurityManager.Runtime.Permissions.GetAllFolderByAppId(applicationId);
            // With no folders yet, no duplicate check is needed and the folder is created at the
            // root.
            if (allPermsFolders.Count > 0)
            {
                // If they send a valid folderId, get the path of the folder to create.
                if (Guid.Empty != folderId)
                {
                    parentId = folderId;

                    folder = allPermsFolders.Where(x => x.Id == folderId).FirstOrDefault();

                    if (null == folder)
                    {
                        throw new VGInvalidOperationException($"Could not find folder by id: {folderId}");
                    }

                    if (allPermsFolders.Any(x => x.Parent == parentId && x.Name.ToLower() == permissionFolderName.ToLower()))
                    {
                        throw new VGDuplicateEntityException($"Duplicate folder name found: {permissionFolderName}");
                    }
                }// Check if has duplicate folder name
                else if (allPermsFolders.Any(x => x.Parent == parentId && x.Name.ToLower() == permissionFolderName.ToLower()))
                {
                    throw new VGDuplicateEntityException($"Duplicate folder name found: {permissionFolderName}");
                }
            }

            // A null folder tells CreateFolder to create the new folder at the application root.
            VGSecurityManager.Runtime.Permissions.CreateFolder(application, folder, permissionFolderName, string.Empty);
        }

        /// <summary>
        /// Removes the permisions given the list of id to remove.
        /// </summary>
        /// <param name="permissionIds">The ids of the users to remove.</param>
        /// <param name="permissionsNotProcessed">Return list that could not process because some other problem
        /// has arise, most like the user could not be found.</param>
        /// <exception cref="VGInvalidOperationException">Could not process a user.</exception>
        public void RemovePermisions(List<Guid> permissionIds, out List<VGPermission> permissionsNotProcessed)
        {
            try
            {
                VGPermission permission = null;
                permissionsNotProcessed = new List<VGPermission>();

                // An id that is not found passes a null permission to DeletePermission. If that
                // throws, a null entry is added to the not-processed list.
                foreach (Guid permissionId in permissionIds)
                {
                    permission = VGSecurityManager.Runtime.Permissions.GetPermission(permissionId);

                    try
                    {
                        // Each delete is attempted on its own, so one failure does not stop the
                        // rest. Failures are collected and not rethrown.
                        VGSecurityManager.Runtime.Permissions.DeletePermission(permission);
                    }
                    catch (Exception)
                    {
                        permissionsNotProcessed.Add(permission);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Removes the permission folders.
        /// </summary>
        /// <param name="folderIds">The folder ids.</param>
        /// <param name="applicationId">The application id.</param>
        /// <param name="permissionFoldersNotProcessed">The permission folders not processed.</param>
        public void RemovePermissionFolders(List<Guid> folderIds, Guid applicationId, out List<VGPermissionFolder> permissionFoldersNotProcessed)
        {
            try
            {
                permissionFoldersNotProcessed = new List<VGPermissionFolder>();

                // Ids that do not match a folder of this application are skipped silently and are
                // not reported as not processed.
                foreach (VGPermissionFolder folder in VGSecurityManager.Runtime.Permissions.GetAllFolderByAppId(applicationId).Where(x => folderIds.Contains(x.Id)).ToList())
                {
                    try
                    {
                        VGSecurityManager.Runtime.Permissions.DeleteFolder(folder);
                    }
                    catch (Exception)
                    {
                        permissionFoldersNotProcessed.Add(folder);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Updates the permission.
        /// </summary>
        /// <param name="permission">The permission.</param>
        public void UpdatePermission(VGPermission permission)
        {
            VGSecurityManager.Runtime.Permissions.UpdatePermission(permission);
        }

        /// <summary>
        /// Moves the permission to folder.
        /// </summary>
        /// <param name="permission">The permission.</param>
        /// <param name="folderId">The folder id.</param>
        public void MovePermissionToFolder(VGPermission permission, Guid folderId)
        {
            //THis means User Root move it there.
            List<VGPermissionFolder> folders = VGSecurityManager.Runtime.Permissions.GetAllFolderByAppId(permission.ApplicationId);
            VGPermissionFolder folder = null;
            // Guid.Empty, or an application with no folders, leaves folder null, which moves the
            // permission to the root.
            if (0 < folders.Count && Guid.Empty != folderId)
            {
                folder = folders.Where(x => x.Id == folderId).FirstOrDefault();

                if (null == folder)
                {
                    throw new VGInvalidOperationException($"Could not find folder by Id: {folderId}");
                }
            }

            VGSecurityManager.Runtime.Permissions.MovePermissionToFolder(permission, folder);
        }

        /// <summary>
        /// Gets the permission attributes.
        /// </summary>
        /// <param name="permissionId">The permission id.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>A list of permission attributes.</returns>
        /// <exception cref="VGInvalidOperationException">Could not find permission by id:  + permissionId</exception>
        public List<PermissionAttributeModel> GetPermissionAttributes(Guid permissionId, out int totalRecords)
        {
            List<PermissionAttributeModel> result = new List<PermissionAttributeModel>();

            VGPermission permission = VGSecurityManager.Runtime.Permissions.GetPermission(permissionId);

            if (null == permission)
            {
                throw new VGInvalidOperationException($"Could not find permission by id: {permissionId}");
            }

            // totalRecords is the full attribute count; this list is not paged.
            totalRecords = permission.Attributes.Count;

            PermissionAttributeModel temp = null;
            foreach (VGPermissionAttribute attrib in permission.Attributes)
            {
                temp = new PermissionAttributeModel(attrib);
                temp.PermissionId = permissionId;
                result.Add(temp);
            }

            return result;
        }

        /// <summary>
        /// Sets the power server security data.
        /// </summary>
        /// <param name="changes">The changes.</param>
        /// <param name="permissionId">The permission id.</param>
        /// <param name="appId">The application id.</param>
        public void SetPowerServerSecurityData(List<PowerServerSecurityDataChange> changes, Guid permissionId, Guid appId)
        {
            // Neither permission nor app is null-checked, and app is not used afterwards.
            VGPermission permission = VGSecurityManager.Runtime.Permissions.GetPermission(permissionId);
            VGApplication app = VGSecurityManager.Runtime.Application.GetApplication(appId);

            string componentName;
            var extensions = permission.Extensions;
            VGPermissionExtPowerServerInformation ext = null;
            VGPowerServerComponentCRUD oldCrud = null;

            // An existing extension is looked up by type "VGPSDWCRUD", compared
            // case-insensitively. If another PowerServer extension exists under a different type,
            // ext becomes null and the CRUDMatrix access below throws.
            if (extensions.OfType<VGPermissionExtPowerServerInformation>().Any())
            {
                ext = extensions.Where(x => x.Type.ToUpper() == "VGPSDWCRUD".ToUpper()).FirstOrDefault() as VGPermissionExtPowerServerInformation;
            }
            else
            {
                // do the work of create if it doesn't exist on this permission then we add it, otherwise we just set the value.                
                ext = new VGPermissionExtPowerServerInformation();
                ext.Name = "PowerServer Security";
            }


            PowerServerSecurityModel crudItem = null;

            // Loop through the changes
            foreach (PowerServerSecurityDataChange change in changes)
            {
                // Only DATAWINDOW changes are applied; other component types in the list are
                // silently ignored.
                if (change.ComponentType.Equals("DATAWINDOW", StringComparison.OrdinalIgnoreCase))
                {
                    crudItem = new PowerServerSecurityModel();
                    componentName = change.Key.ToString();
                    // change.Data is JSON. Flags left out or null keep their stored value, or
                    // false if the component has no stored entry. This lets a client send only the
                    // flags it changed.
                    JsonConvert.PopulateObject(change.Data.ToString(), crudItem);

                    VGPowerServerComponentCRUD crud = new VGPowerServerComponentCRUD(componentName);

                    // Component names are matched case-insensitively against the stored matrix.
                    oldCrud = ext.CRUDMatrix.Where(x => x.ComponentName.ToUpper() == componentName.ToUpper()).FirstOrDefault();

                    if (crudItem.CanCreate != null)
                    {
                        crud.CanCreate = crudItem.CanCreate.Value;
                    }
                    else if (null != oldCrud)
                    {
                        crud.CanCreate = oldCrud.CanCreate;
                    }
                    else
                    {
                        crud.CanCreate = false;
                    }

                    if (crudItem.CanRead != null)
                    {
                        crud.CanRead = crudItem.CanRead.Value;
                    }
                    else if (null != oldCrud)
                    {
                        crud.CanRead = oldCrud.CanRead;
                    }
                    else
                    {
                        crud.CanRead = false;
                    }

                    if (crudItem.CanUpdate != null)
                    {
                        crud.CanUpdate = crudItem.CanUpdate.Value;
                    }
                    else if (null != oldCrud)
                    {
                        crud.CanUpdate = oldCrud.CanUpdate;
                    }
                    else
                    {
                        crud.CanUpdate = false;
                    }

                    if (crudItem.CanDelete != null)
                    {
                        crud.CanDelete = crudItem.CanDelete.Value;
                    }
                    else if (null != oldCrud)
                    {
                        crud.CanDelete = oldCrud.CanDelete;
                    }
                    else
                    {
                        crud.CanDelete = false;
                    }

                    if (crudItem.CanExecute != null)
                    {
                        crud.CanExecute = crudItem.CanExecute.Value;
                    }
                    else if (null != oldCrud)
                    {
                        crud.CanExecute = oldCrud.CanExecute;
                    }
                    else
                    {
                        crud.CanExecute = false;
                    }

                    // SetExtension is called for every change, so a newly created extension gets
                    // attached on the first DATAWINDOW change. Nothing is persisted until the
                    // single UpdatePermission call after the loop.
                    ext.SetComponentCRUD(crud);
                    permission.SetExtension(ext);
                }
            }

            // Save it.
            VGSecurityManager.Runtime.Permissions.UpdatePermission(permission);
        }

        /// <summary>
        /// Gets the power server security data.
        /// </summary>
        /// <param name="permissionId">The permission id.</param>
        /// <param name="appId">The application id.</param>
        /// <returns>A list of PowerServerModel.</returns>
        /// <exception cref="System.InvalidOperationException">Could not find application by Id appId</exception>
        /// <exception cref="VGInvalidOperationException">Could not find permission by id: + permissionId</exception>
        /// <exception cref="System.InvalidOperationException">Invalid Permission Extension</exception>
        public List<PowerServerSecurityModel> GetPowerServerSecurityData(Guid permissionId, Guid appId)
        {
            List<PowerServerSecurityModel> result = new List<PowerServerSecurityModel>();

            // first we get the application
            VGApplication app = VGSecurityManager.Runtime.Application.GetApplication(appId);

            if (null == app)
            {
                throw new System.InvalidOperationException($"Could not find application by Id {appId}");
            }

            // get the permission
            VGPermission perm = VGSecurityManager.Runtime.Permissions.GetPermission(permissionId);

            if (null == perm)
            {
                throw new VGInvalidOperationException(string.Format("Could not find permission by id: {0}", permissionId));
            }

            // One row is built for each DataWindow in the application's PowerBuilder target,
            // ordered by name. Components with no stored CRUD entry get a default
            // VGPowerServerComponentCRUD.
            List<VGPBComponentStructure> allComps = VGSecurityManager.Runtime.PowerBuilder.GetPBTargetStructure(app).GetAllComponents(VGPBTypeReader.DATAWINDOW).OrderBy(x => x.Name).ToList();

            // Here the type is compared with ToUpper against "VGPSDWCRUD", the same key
            // SetPowerServerSecurityData uses. A missing extension yields all-default rows and is
            // not an error.
            var ext = perm.Extensions.Where(x => x.Type.ToUpper() == "VGPSDWCRUD").FirstOrDefault();

            VGPermissionExtPowerServerInformation extPS = null;

            if (null == ext)
            {
                extPS = new VGPermissionExtPowerServerInformation();
            }
            else
            {
                if (!(ext is VGPermissionExtPowerServerInformation))
                {
                    throw new System.InvalidOperationException("Invalid Permission Extension");
                }
                extPS = ext as VGPermissionExtPowerServerInformation;
            }

            var matrix = extPS.CRUDMatrix;

            PowerServerSecurityModel psdwItem = null;

            VGPowerServerComponentCRUD tempCRUD;

            VGPBPSDBItemsToComponentsMappings map;

            foreach (var item in allComps)
            {
                psdwItem = new PowerServerSecurityModel(item.Name);

                tempCRUD = matrix.Where(x => x.ComponentName.ToLower() == item.Name.ToLower()).FirstOrDefault();

                if (null == tempCRUD)
                {
                    tempCRUD = new VGPowerServerComponentCRUD(item.Name);
                }

                psdwItem.CanCreate = tempCRUD.CanCreate;
                psdwItem.CanRead = tempCRUD.CanRead;
                psdwItem.CanUpdate = tempCRUD.CanUpdate;
                psdwItem.CanDelete = tempCRUD.CanDelete;
                psdwItem.CanExecute = tempCRUD.CanExecute;
                psdwItem.ComponentType = item.ComponentType.ToString();

                result.Add(psdwItem);
            }

            map = VGSecurityManager.Runtime.PowerBuilder.GetDBItemsToComponentsMapping(app);

            // Mapped database items are appended after the DataWindows. Each is added only when no
            // row already has that name (case-insensitive). They get all flags false and the
            // "_TABLE" type, since stored CRUD values are not looked up for them.
            if (null != map)
            {
                foreach (var table in map.ComponentMappings.OrderBy(x => x.Name).ToList())
                {
                    if (!result.Any(x => x.Name.ToUpper() == table.Name.ToUpper()))
                    {
                        psdwItem = new PowerServerSecurityModel(table.Name);

                        psdwItem.CanCreate = false;
                        psdwItem.CanRead = false;
                        psdwItem.CanUpdate = false;
                        psdwItem.CanDelete = false;
                        psdwItem.CanExecute = false;
                        psdwItem.ComponentType = "_TABLE";

                        result.Add(psdwItem);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Gets the permission actions.
        /// </summary>
        /// <param name="permissionId">The permission id.</param>
        /// <param name="totalRecords">The total records.</param>
        /// <returns>A list of permission actions.</returns>
        /// <exception cref="VGInvalidOperationException">Could not find permission by id:  + permissionId</exception>
        public List<PermissionActionModel> GetPermissionActions(Guid permissionId, out int totalRecords)
        {
            List<PermissionActionModel> result = new List<PermissionActionModel>();

            VGPermission permission = VGSecurityManager.Runtime.Permissions.GetPermission(permissionId);

            if (null == permission)
            {
                throw new VGInvalidOperationException($"Could not find permission by id: {permissionId}");
            }

            List<VGAction> allActionsInPermission = VGSecurityManager.Runtime.Actions.GetAllActionFromPermission(permission);

            // totalRecords is the full action count; this list is not paged.
            totalRecords = allActionsInPermission.Count;

            PermissionActionModel temp = null;
            foreach (VGAction action in allActionsInPermission)
            {
                temp = new PermissionActionModel();
                temp.PermissionId = permissionId;
                temp.Name = action.DisplayName;
                temp.Description = action.Description;
                result.Add(temp);
            }

            return result;
        }
    }
}
