/*
 * Serves the web console's permission-set screens by calling VGSecurityManager.Runtime. It checks
 * names on create and update, lists and pages permission sets into models, deletes sets in bulk,
 * and builds and applies the two-pane grant/revoke trees that link a permission set to
 * permissions, to other permission sets and to roles. Each tree builder puts an application node
 * at the top of both panes, the current grants in the revoke pane and the remaining candidates in
 * the grant pane. The matching apply methods treat the list they receive as the wanted end state
 * and compare it with the current grants to decide what to grant and what to revoke. Nodes carry
 * object and application ids as strings, and the apply methods parse NodeId and ParentId back into
 * Guids, so both sides must agree on that format.
 */
namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Talmerex.VisualGuard.Security;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Membership;
    using Talmerex.VisualGuard.WebConsole.Models;
    using Talmerex.VisualGuard.WebConsole.Models.Common;
    using Talmerex.VisualGuard.WebConsole.Models.PermissionSet;
    using Talmerex.VisualGuard.WebConsole.Models.Role;
    using Talmerex.VisualGuard.WebConsole.Resources;

    /// <summary>
    /// Declares no fields of its own. Every member reads or writes through the static
    /// VGSecurityManager.Runtime, so calls on an instance do not depend on earlier calls.
    /// </summary>
    public class VGPermissionSetInstance : VGWebConsoleRuntimeBase
    {
        /// <summary>
        /// Rejects a rename that would clash with another set in the same application, then saves.
        /// The clash test ignores case and skips the set's own Id, so saving a set under its
        /// current name, or only changing its casing, passes. Example: for an incoming 'Admins'
        /// with Id X, an existing 'admins' with Id X is ignored, while one with Id Y throws.
        /// </summary>
        public void UpdatePermissionSet(VGPermissionSet permissionSet)
        {
            VGApplication application = VGSecurityManager.Runtime.Application.GetApplication(permissionSet.ApplicationId);
            VGPermissionSetCollection existingPermissionSets = VGSecurityManager.Runtime.PermissionSets.FindPermissionSetByName(permissionSet.Name, application);
            List<VGPermissionSet> duplicatedPermissionSets = new List<VGPermissionSet>();
            // A null lookup result counts as no match, and the empty list stays in place.
            if (existingPermissionSets != null)
            {
                duplicatedPermissionSets = existingPermissionSets.Where(x => x.Name.ToLower() == permissionSet.Name.ToLower() && x.Id != permissionSet.Id).ToList();
            }

            if (duplicatedPermissionSets != null && 0 < duplicatedPermissionSets.Count)
            {
                // Nothing is written when a duplicate is found. The message comes from the
                // DuplicatePermSet resource with the name filled in.
                throw new VGInvalidOperationException(string.Format(VGWebConsoleResource.DuplicatePermSet, permissionSet.Name));
            }

            VGSecurityManager.Runtime.PermissionSets.UpdatePermissionSet(permissionSet);
        }

        /// <summary>
        /// Picks the icon file name from IsBuiltin alone. List models, tree nodes and grid rows
        /// below all reuse this helper.
        /// </summary>
        internal static string GetPermissionSetImagePath(VGPermissionSet permissionSet)
        {
            return permissionSet.IsBuiltin ? "PermissionSetNodeBuiltIn.png" : "PermissionSetNode.png";
        }

        /// <summary>
        /// Orders the full list first and only then cuts one page, so paging follows the chosen
        /// order across all results. Any sortBy other than Name or LastModificationDate falls back
        /// to newest-first by LastModificationLT, whatever orderBy says.
        /// </summary>
        private List<VGPermissionSet> SortPermissionSets(List<VGPermissionSet> permissionSets, int pageIndex, int pageSize, PermissionSetSortOrder sortBy, VGSortOrderType orderBy)
        {
            switch (sortBy)
            {
                case PermissionSetSortOrder.Name:
                    if (orderBy == VGSortOrderType.Ascending)
                    {
                        permissionSets = permissionSets.OrderBy(x => x.Name).ToList();
                    }
                    else
                    {
                        permissionSets = permissionSets.OrderByDescending(x => x.Name).ToList();
                    }

                    break;
                case PermissionSetSortOrder.LastModificationDate:
                    if (orderBy == VGSortOrderType.Ascending)
                    {
                        permissionSets = permissionSets.OrderBy(x => x.LastModificationLT).ToList();
                    }
                    else
                    {
                        permissionSets = permissionSets.OrderByDescending(x => x.LastModificationLT).ToList();
                    }

                    break;
                default:
                    permissionSets = permissionSets.OrderByDescending(x => x.LastModificationLT).ToList();
                    break;
            }

            // pageIndex is zero-based. With pageIndex 2 and pageSize 10, it skips 20 items and
            // keeps items 21 to 30. A page past the end gives an empty list, and so does a
            // pageSize of 0.
            permissionSets = permissionSets.Skip(pageIndex * pageSize).Take(pageSize).ToList();
            return permissionSets;
        }

        /// <summary>
        /// Returns one page of the sets that the name search finds in the application. totalRecords
        /// reports the count before paging so the caller can size its pager. Unlike
        /// UpdatePermissionSet, this method uses the search result as is, with no further name
        /// comparison.
        /// </summary>
        public List<PermissionSetModel> GetAllPermissionSetsByName(Guid applicationId, string name, int pageIndex, int pageSize, VGSortOrderType orderType, PermissionSetSortOrder sortBy, out int totalRecords)
        {
            List<PermissionSetModel> permissionSets = new List<PermissionSetModel>();
            VGApplication application = VGSecurityManager.Runtime.Application.GetApplication(applicationId);

            List<VGPermissionSet> vgPermissionSets = VGSecurityManager.Runtime.PermissionSets.FindPermissionSetByName(name, application).ToList();
            totalRecords = vgPermissionSets.Count;
            foreach (VGPermissionSet vgPermissionSet in SortPermissionSets(vgPermissionSets,
                                                                                                pageIndex,
                                                                                                pageSize,
                                                                                                sortBy,
                                                                                                orderType))
            {
                PermissionSetModel addedPermissionSet = new PermissionSetModel(vgPermissionSet);
                // The model is returned without its domain object. Only the copied fields, the
                // icon and the application id reach the caller.
                addedPermissionSet.VGPermissionSet = null;
                addedPermissionSet.ImageUrl = VGPermissionSetInstance.GetPermissionSetImagePath(vgPermissionSet);
                addedPermissionSet.ApplicationId = vgPermissionSet.ApplicationId;
                permissionSets.Add(addedPermissionSet);
            }

            return permissionSets;
        }

        /// <summary>
        /// Uses the same paging and mapping as GetAllPermissionSetsByName, but over every set of
        /// the application instead of a name search.
        /// </summary>
        public List<PermissionSetModel> GetAllPermissionSets(Guid applicationId, int pageIndex, int pageSize, VGSortOrderType orderType, PermissionSetSortOrder sortBy, out int totalRecords)
        {
            List<PermissionSetModel> permissionSets = new List<PermissionSetModel>();
            VGApplication application = VGSecurityManager.Runtime.Application.GetApplication(applicationId);

            List<VGPermissionSet> vgPermissionSets = VGSecurityManager.Runtime.PermissionSets.GetPermissionSetByApplication(application).ToList();
            totalRecords = vgPermissionSets.Count;
            foreach (VGPermissionSet vgPermissionSet in SortPermissionSets(vgPermissionSets,
                                                                                                pageIndex,
                                                                                                pageSize,
                                                                                                sortBy,
                                                                                                orderType))
            {
                PermissionSetModel addedPermissionSet = new PermissionSetModel(vgPermissionSet);
                addedPermissionSet.VGPermissionSet = null;
                addedPermissionSet.ImageUrl = VGPermissionSetInstance.GetPermissionSetImagePath(vgPermissionSet);
                addedPermissionSet.ApplicationId = vgPermissionSet.ApplicationId;
                permissionSets.Add(addedPermissionSet);
            }

            return permissionSets;
        }

        public PermissionSetModel GetPermissionSetById(Guid permissionSetId)
        {
            // Wraps the set found by id in a model. Unlike the list methods, it keeps the domain
            // object on the model and does no check of its own for a missing set.
            return new PermissionSetModel(VGSecurityManager.Runtime.PermissionSets.GetPermissionSet(permissionSetId));
        }

        /// <summary>
        /// Deletes the sets one by one and reports, rather than throws, any deletion that fails.
        /// The failing set goes into permissionSetsNotProcessed and the loop moves on. Sets deleted
        /// earlier stay deleted. A failure in GetPermissionSet sits outside the inner try, so it
        /// leaves the method through the outer handler, which rethrows it unchanged.
        /// </summary>
        public void RemovePermisionSets(List<Guid> permissionSetIds, out List<VGPermissionSet> permissionSetsNotProcessed)
        {
            try
            {
                VGPermissionSet permisssionSetCache = null;
                permissionSetsNotProcessed = new List<VGPermissionSet>();
                foreach (Guid permissionSetId in permissionSetIds)
                {
                    permisssionSetCache = VGSecurityManager.Runtime.PermissionSets.GetPermissionSet(permissionSetId);
                    try
                    {
                        VGSecurityManager.Runtime.PermissionSets.DeletePermissionSet(permisssionSetCache);
                    }
                    catch (Exception)
                    {
                        // The set object, not its id, is recorded; it was fetched before the
                        // delete was attempted.
                        permissionSetsNotProcessed.Add(permisssionSetCache);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the set's direct grants on a StartNew task and returns them sorted by name,
        /// wrapped in an inner task that is already finished. Awaiting the outer task runs the read
        /// to completion, so reading the inner task's Result does not block.
        /// </summary>
        private async Task<Task<List<VGPermissionSet>>> GetPermissionSetsFromPermissionSetAsync(VGPermissionSet permissionSet, VGSecurityRuntime runtime)
        {
            List<VGPermissionSet> grantedPermissionSets = new List<VGPermissionSet>();

            await Task.Factory.StartNew(() =>
            {
                // The lambda replaces the captured list. The caller reads it only after the await,
                // so it sees the filled list.
                grantedPermissionSets = permissionSet.GrantedPermissionSets.ToList();
                if (0 < grantedPermissionSets.Count)
                {
                    grantedPermissionSets = grantedPermissionSets.OrderBy(x => x.Name).ToList();
                }
            });
            return Task.FromResult(grantedPermissionSets);
        }

        /// <summary>
        /// Turns the granted sets into revoke-pane nodes. The permission check runs once, before
        /// the background work, and every node uses its result, so the nodes are either all enabled
        /// or all disabled. A null list gives no nodes.
        /// </summary>
        private async Task<Task<List<AddRemoveTreeItem>>> GetPermissionSetsFromPermissionSetTaskAsync(VGPermissionSet vgPermissionSet, List<VGPermissionSet> grantedPermissionSets, VGSecurityRuntime runtime)
        {
            if (grantedPermissionSets == null)
            {
                grantedPermissionSets = new List<VGPermissionSet>();
            }

            List<AddRemoveTreeItem> grantedPermissionSetNodes = new List<AddRemoveTreeItem>();
            bool canGrantRevokePermissionSetToPermissionSet = runtime.Administration.CanGrantRevokePermissionSetToPermissionSet(vgPermissionSet);

            await Task.Factory.StartNew(() =>
            {
                foreach (VGPermissionSet vgPermissionSetGranted in grantedPermissionSets)
                {
                    // Id joins the application and set ids with a pipe, as in 'appGuid|setGuid'.
                    // NodeId and ParentId hold the two parts separately, and
                    // GrantRevokePermissionSetToPermissionSet parses those two back into Guids to
                    // match current grants.
                    grantedPermissionSetNodes.Add(new AddRemoveTreeItem
                    {
                        Id = string.Format("{0}|{1}", vgPermissionSetGranted.ApplicationId, vgPermissionSetGranted.Id),
                        NodeId = vgPermissionSetGranted.Id.ToString(),
                        Expanded = true,
                        Name = vgPermissionSetGranted.Name,
                        ParentId = vgPermissionSetGranted.ApplicationId.ToString(),
                        icon = GetPermissionSetImagePath(vgPermissionSetGranted),
                        IsDisabled = !canGrantRevokePermissionSetToPermissionSet
                    });
                }
            });
            return Task.FromResult(grantedPermissionSetNodes);
        }

        /// <summary>
        /// Loads every set of the application sorted by name, using the same finished-inner-task
        /// pattern as GetPermissionSetsFromPermissionSetAsync.
        /// </summary>
        private async Task<Task<List<VGPermissionSet>>> GetAllPermissionSetsTaskAsync(VGSecurityRuntime runtime, VGApplication application)
        {
            List<VGPermissionSet> permissionSets = new List<VGPermissionSet>();

            await Task.Factory.StartNew(() =>
            {
                permissionSets = runtime.PermissionSets.GetPermissionSetByApplication(application).ToList();
                if (0 < permissionSets.Count)
                {
                    permissionSets = permissionSets.OrderBy(x => x.Name).ToList();
                }
            });
            return Task.FromResult(permissionSets);
        }

        /// <summary>
        /// Builds both panes for granting sets to the given set. Each helper is awaited before the
        /// next one starts, so the work runs in sequence, and by the WhenAll call both inner tasks
        /// are already complete.
        /// </summary>
        public async Task<GrantRevokeRoleTreeSource<AddRemoveTreeItem>> GetGrantRevokePermissionSetsModelAsync(VGPermissionSet permissionSet)
        {
            GrantRevokeRoleTreeSource<AddRemoveTreeItem> treeSources = new GrantRevokeRoleTreeSource<AddRemoveTreeItem>();
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;

            Task<List<VGPermissionSet>> grantedPermissionSetsTask = await GetPermissionSetsFromPermissionSetAsync(permissionSet, runtime);

            VGApplication app = VGSecurityManager.Runtime.Application.GetApplication(permissionSet.ApplicationId);
            List<AddRemoveTreeItem> grantTreeSource = new List<AddRemoveTreeItem>();
            // A single application node heads both panes. The same list is appended to each pane,
            // so the two panes share that node object.
            grantTreeSource.Add(new AddRemoveTreeItem
            {
                Id = app.RepositoryId.ToString(),
                Expanded = false,
                Name = app.Name,
                icon = VGApplicationInstance.GetApplicationImagePath(app.ApplicationId)
            });

            treeSources.GrantTreesource.AddRange(grantTreeSource);
            treeSources.RevokeTreeSource.AddRange(grantTreeSource);

            // The granted list is read once and used both to build the revoke nodes and to filter
            // the grant candidates, so both panes agree on what is granted.
            List<VGPermissionSet> grantedPermissionSets = grantedPermissionSetsTask.Result;
            Task<List<AddRemoveTreeItem>> allGrantedPermissionSetsTask = await GetPermissionSetsFromPermissionSetTaskAsync(permissionSet, grantedPermissionSets, runtime);
            Task<List<VGPermissionSet>> allPermissionSetsTask = await GetAllPermissionSetsTaskAsync(runtime, app);

            await Task.WhenAll(allGrantedPermissionSetsTask, allPermissionSetsTask);

            // Only the revoke pane receives the granted nodes. The grant pane gets the filtered
            // candidates built below.
            treeSources.RevokeTreeSource.AddRange(allGrantedPermissionSetsTask.Result);
            List<AddRemoveTreeItem> grantNodes = new List<AddRemoveTreeItem>();
            // The permission check is asked again for the grant-pane nodes. It is the same call
            // that the revoke-pane helper makes.
            bool canGrantRevokePermissionSetToPermissionSet = runtime.Administration.CanGrantRevokePermissionSetToPermissionSet(permissionSet);

            foreach (VGPermissionSet vgPermissionSet in allPermissionSetsTask.Result)
            {
                // A candidate is listed when nothing is granted yet, or when no grant matches both
                // its Id and its ApplicationId.
                if (0 >= grantedPermissionSets.Count || !grantedPermissionSets.Any(x => x.Id == vgPermissionSet.Id && x.ApplicationId == vgPermissionSet.ApplicationId))
                {
                    // The set itself is left out. So is any set whose grants already reach this
                    // set, because granting it here would make the two sets include each other.
                    // Example: if B grants A, then B is not offered when editing A.
                    if (vgPermissionSet.Id != permissionSet.Id && !ContainsPermissionSet(vgPermissionSet, permissionSet))
                    {
                        // Unlike the revoke nodes, Id here uses the edited set's application id,
                        // while ParentId takes the candidate's own.
                        grantNodes.Add(new AddRemoveTreeItem
                        {
                            Id = string.Format("{0}|{1}", permissionSet.ApplicationId, vgPermissionSet.Id),
                            NodeId = vgPermissionSet.Id.ToString(),
                            Expanded = true,
                            Name = vgPermissionSet.Name,
                            ParentId = vgPermissionSet.ApplicationId.ToString(),
                            icon = GetPermissionSetImagePath(vgPermissionSet),
                            IsDisabled = !canGrantRevokePermissionSetToPermissionSet
                        });
                    }
                }
            }

            treeSources.GrantTreesource.AddRange(grantNodes);
            return treeSources;
        }

        /// <summary>
        /// Depth-first search of permissionSet's granted sets, at any depth, for one whose Id
        /// equals selectedPermissionSet.Id. It returns on the first hit and marks no sets as
        /// visited, so it relies on the grant graph having no loops in order to finish. Example:
        /// for the chain C grants B grants A, asking whether C contains A checks B, then B's
        /// grants, and returns true.
        /// </summary>
        private bool ContainsPermissionSet(VGPermissionSet permissionSet, VGPermissionSet selectedPermissionSet)
        {
            VGPermissionSetCollection permissionSets = permissionSet.GrantedPermissionSets;
            foreach (VGPermissionSet set in permissionSets)
            {
                if (set.Id == selectedPermissionSet.Id)
                {
                    return true;
                }

                // Recursion only enters sets that have grants of their own.
                if (0 < set.GrantedPermissionSets.Count)
                {
                    if (ContainsPermissionSet(set, selectedPermissionSet))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Creates the set after a name check. Any result from the name search blocks creation,
        /// with no exact or case-insensitive comparison of its own. The error uses the same
        /// DuplicatePermSet message as UpdatePermissionSet.
        /// </summary>
        public VGPermissionSet CreatePermissionSet(string name, string description, Guid appId)
        {
            VGApplication application = VGSecurityManager.Runtime.Application.GetApplication(appId);
            VGPermissionSetCollection existingPermissionSets = VGSecurityManager.Runtime.PermissionSets.FindPermissionSetByName(name, application);
            if (existingPermissionSets != null && 0 < existingPermissionSets.Count)
            {
                throw new VGInvalidOperationException(string.Format(VGWebConsoleResource.DuplicatePermSet, name));
            }

            return VGSecurityManager.Runtime.PermissionSets.CreatePermissionSet(name,
                                                                                        description,
                                                                                        application);
        }

        /// <summary>
        /// Loads the application's permission folders sorted by name, in a finished inner task like
        /// the other loaders.
        /// </summary>
        private async Task<Task<List<VGPermissionFolder>>> GetAllFolder(VGSecurityRuntime runtime, VGApplication application)
        {
            List<VGPermissionFolder> folders = new List<VGPermissionFolder>();

            await Task.Factory.StartNew(() =>
            {
                folders = runtime.Permissions.GetAllFolderByAppId(application.ApplicationId);
                if (0 < folders.Count)
                {
                    folders = folders.OrderBy(x => x.Name).ToList();
                }
            });
            return Task.FromResult(folders);
        }

        /// <summary>
        /// Reads the set's directly granted permissions sorted by name, in the same
        /// finished-inner-task form.
        /// </summary>
        private async Task<Task<List<VGPermission>>> GetPermissionsFromPermissionSetAsync(VGPermissionSet permissionSet, VGSecurityRuntime runtime)
        {
            List<VGPermission> grantedPermissions = new List<VGPermission>();

            await Task.Factory.StartNew(() =>
            {
                grantedPermissions = permissionSet.GrantedPermissions.ToList();
                if (0 < grantedPermissions.Count)
                {
                    grantedPermissions = grantedPermissions.OrderBy(x => x.Name).ToList();
                }
            });
            return Task.FromResult(grantedPermissions);
        }

        /// <summary>
        /// Turns granted permissions into revoke-pane nodes. ParentId is always the application id,
        /// so these nodes sit flat under the application. FolderId keeps the folder, or the
        /// application id when the permission has no folder (Guid.Empty). One permission check,
        /// made without arguments, sets IsDisabled for every node.
        /// </summary>
        private async Task<Task<List<AddRemovePermissionTreeItem>>> GetPermissionsFromPermissionSetTaskAsync(VGPermissionSet permissionSet, List<VGPermission> grantedPermissions, VGSecurityRuntime runtime)
        {
            if (grantedPermissions == null)
            {
                grantedPermissions = new List<VGPermission>();
            }

            List<AddRemovePermissionTreeItem> grantedRoleNodes = new List<AddRemovePermissionTreeItem>();
            bool canGrantRevokePermissionToPermissionSet = runtime.Administration.CanGrantRevokePermissionToPermissionSet();

            await Task.Factory.StartNew(() =>
            {
                foreach (VGPermission vgPermission in grantedPermissions)
                {
                    grantedRoleNodes.Add(new AddRemovePermissionTreeItem
                    {
                        Id = string.Format("{0}|{1}", vgPermission.ApplicationId, vgPermission.Id),
                        NodeId = vgPermission.Id.ToString(),
                        Expanded = true,
                        Name = vgPermission.Name,
                        FullName = vgPermission.FullName,
                        ToolTip = vgPermission.FullName,
                        ApplicationId = vgPermission.ApplicationId.ToString(),
                        FolderId = System.Guid.Empty == vgPermission.FolderId ? vgPermission.ApplicationId.ToString() : vgPermission.FolderId.ToString(),
                        ParentId = vgPermission.ApplicationId.ToString(),
                        icon = VGPermissionInstance.GetPermissionImagePath(vgPermission),
                        IsDisabled = !canGrantRevokePermissionToPermissionSet
                    });
                }
            });
            return Task.FromResult(grantedRoleNodes);
        }

        /// <summary>
        /// Copies all permissions of the application into the local list, then sorts only when the
        /// list is not empty.
        /// </summary>
        private async Task<Task<List<VGPermission>>> GetAllPermissionsTaskAsync(VGApplication application, VGSecurityRuntime runtime)
        {
            List<VGPermission> permissions = new List<VGPermission>();

            await Task.Factory.StartNew(() =>
            {
                permissions.AddRange(runtime.Permissions.GetAllPermissionByApp(application));
                if (0 < permissions.Count)
                {
                    permissions = permissions.OrderBy(x => x.Name).ToList();
                }
            });
            return Task.FromResult(permissions);
        }

        /// <summary>
        /// Builds both panes for granting permissions. The application root goes in both panes and
        /// the folder tree in the grant pane only. Current grants go in the revoke pane, and every
        /// other permission of the application goes in the grant pane.
        /// </summary>
        public async Task<GrantRevokeRoleTreeSource<AddRemovePermissionTreeItem>> GetGrantRevokePermissionsModelAsync(VGPermissionSet permissionSet)
        {
            GrantRevokeRoleTreeSource<AddRemovePermissionTreeItem> treeSources = new GrantRevokeRoleTreeSource<AddRemovePermissionTreeItem>();
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            VGApplication application = VGSecurityManager.Runtime.Application.GetApplication(permissionSet.ApplicationId);

            Task<List<VGPermissionFolder>> allFoldersTask = await GetAllFolder(runtime, application);
            Task<List<VGPermission>> grantedPermissionsTask = await GetPermissionsFromPermissionSetAsync(permissionSet, runtime);

            List<AddRemovePermissionTreeItem> grantTreeSource = new List<AddRemovePermissionTreeItem>();
            grantTreeSource.Add(new AddRemovePermissionTreeItem
            {
                Id = application.RepositoryId.ToString(),
                Expanded = false,
                Name = application.Name,
                icon = VGApplicationInstance.GetApplicationImagePath(application.ApplicationId)
            });

            treeSources.GrantTreesource.AddRange(grantTreeSource);
            treeSources.RevokeTreeSource.AddRange(grantTreeSource);

            List<VGPermissionFolder> folders = allFoldersTask.Result;
            if (0 < folders.Count)
            {
                List<AddRemovePermissionTreeItem> foldersNodes = new List<AddRemovePermissionTreeItem>();
                foreach (VGPermissionFolder vgPermissionFolder in folders)
                {
                    // A folder whose Parent is Guid.Empty hangs under the application id; any
                    // other folder hangs under its parent folder, so nesting follows folder ids.
                    foldersNodes.Add(new AddRemovePermissionTreeItem
                    {
                        Id = vgPermissionFolder.Id.ToString(),
                        ParentId = System.Guid.Empty == vgPermissionFolder.Parent ? vgPermissionFolder.ApplicationId.ToString() : vgPermissionFolder.Parent.ToString(),
                        Expanded = false,
                        Name = vgPermissionFolder.Name,
                        icon = "FolderNode.png",
                    });
                }

                treeSources.GrantTreesource.AddRange(foldersNodes);
            }

            // The granted list is read once and used both for the revoke nodes and to filter the
            // grant candidates.
            List<VGPermission> grantedPermissions = grantedPermissionsTask.Result;
            Task<List<AddRemovePermissionTreeItem>> allGrantedPermissionsTask = await GetPermissionsFromPermissionSetTaskAsync(permissionSet, grantedPermissions, runtime);
            Task<List<VGPermission>> allPermissionTask = await GetAllPermissionsTaskAsync(application, runtime);

            await Task.WhenAll(allGrantedPermissionsTask, allPermissionTask);

            treeSources.RevokeTreeSource.AddRange(allGrantedPermissionsTask.Result);

            List<AddRemovePermissionTreeItem> grantNodes = new List<AddRemovePermissionTreeItem>();
            bool canGrantRevokePermissionToPermissionSet = runtime.Administration.CanGrantRevokePermissionToPermissionSet();
            foreach (VGPermission permission in allPermissionTask.Result)
            {
                // Candidates are filtered only by Id and ApplicationId against the granted list,
                // with no self or loop check as in the set tree.
                if (0 >= grantedPermissions.Count || !grantedPermissions.Any(x => x.Id == permission.Id && x.ApplicationId == permission.ApplicationId))
                {
                    // Grant-pane permission nodes hang under their folder, so ParentId and
                    // FolderId are equal here. Permissions without a folder hang under the
                    // application id.
                    grantNodes.Add(new AddRemovePermissionTreeItem
                    {
                        Id = string.Format("{0}|{1}", permission.ApplicationId, permission.Id),
                        NodeId = permission.Id.ToString(),
                        Expanded = true,
                        Name = permission.Name,
                        ToolTip = permission.FullName,
                        ApplicationId = permission.ApplicationId.ToString(),
                        FolderId = System.Guid.Empty == permission.FolderId ? permission.ApplicationId.ToString() : permission.FolderId.ToString(),
                        ParentId = System.Guid.Empty == permission.FolderId ? permission.ApplicationId.ToString() : permission.FolderId.ToString(),
                        icon = VGPermissionInstance.GetPermissionImagePath(permission),
                        IsDisabled = !canGrantRevokePermissionToPermissionSet
                    });
                }
            }

            treeSources.GrantTreesource.AddRange(grantNodes);
            return treeSources;
        }

        /// <summary>
        /// Makes the set's granted permissions equal the source list. Source items with no matching
        /// grant are granted, grants with no matching source item are revoked, and grants run
        /// before revokes. Example: granted {A, B} with source {B, C} grants C and revokes A.
        /// Matching reads NodeId as the permission id and ParentId as its application id, so every
        /// source item needs a Guid string in ParentId, or new Guid throws.
        /// </summary>
        public void GrantRevokePermissionToPermissionSet(VGPermissionSet permissionSet, List<AddRemovePermissionTreeItem> source)
        {
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            List<VGPermission> grantedPermissions = permissionSet.GrantedPermissions.ToList();
            List<AddRemovePermissionTreeItem> nodeNotInGrantedReferences = new List<AddRemovePermissionTreeItem>();
            foreach (AddRemovePermissionTreeItem item in source)
            {
                if (!grantedPermissions.Exists(y => y.Id.ToString() == item.NodeId && y.ApplicationId == new Guid(item.ParentId)))
                {
                    nodeNotInGrantedReferences.Add(item);
                }
            }

            List<AddRemovePermissionTreeItem> rightsToRemove = new List<AddRemovePermissionTreeItem>();
            foreach (VGPermission item in grantedPermissions)
            {
                if (!source.Exists(y => y.NodeId == item.Id.ToString() && item.ApplicationId == new Guid(y.ParentId)))
                {
                    // Only NodeId and ParentId are filled, which is all the revoke phase reads.
                    rightsToRemove.Add(new AddRemovePermissionTreeItem { NodeId = item.Id.ToString(), ParentId = item.ApplicationId.ToString() });
                }
            }

            List<VGPermission> permissionsToProcess = new List<VGPermission>();

            if (nodeNotInGrantedReferences != null && 0 < nodeNotInGrantedReferences.Count)
            {
                // One list serves both phases, so it is cleared before each fill.
                permissionsToProcess.Clear();
                // Permissions are fetched by id alone; ParentId was needed only for matching.
                nodeNotInGrantedReferences.ForEach(x => permissionsToProcess.Add(runtime.Permissions.GetPermission(new Guid(x.NodeId))));
                foreach (VGPermission permission in permissionsToProcess)
                {
                    runtime.PermissionSets.GrantPermissionToPermissionSet(permission, permissionSet);
                }
            }

            if (rightsToRemove != null && 0 < rightsToRemove.Count)
            {
                permissionsToProcess.Clear();
                rightsToRemove.ForEach(x => permissionsToProcess.Add(runtime.Permissions.GetPermission(new Guid(x.NodeId))));
                foreach (VGPermission permission in permissionsToProcess)
                {
                    runtime.PermissionSets.RevokePermissionToPermissionSet(permission, permissionSet);
                }
            }
        }

        /// <summary>
        /// Applies the same diff as GrantRevokePermissionToPermissionSet to granted permission
        /// sets: unmatched source items are granted, unmatched grants are revoked, and grants come
        /// first. Avoiding loops rests on the candidates that
        /// GetGrantRevokePermissionSetsModelAsync offers.
        /// </summary>
        public void GrantRevokePermissionSetToPermissionSet(VGPermissionSet permissionSet, List<AddRemoveTreeItem> source)
        {
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            List<VGPermissionSet> grantedPermissionSets = permissionSet.GrantedPermissionSets.ToList();
            List<AddRemoveTreeItem> nodeNotInGrantedReferences = new List<AddRemoveTreeItem>();
            foreach (AddRemoveTreeItem item in source)
            {
                if (!grantedPermissionSets.Exists(y => y.Id.ToString() == item.NodeId && y.ApplicationId == new Guid(item.ParentId)))
                {
                    nodeNotInGrantedReferences.Add(item);
                }
            }

            List<AddRemoveTreeItem> rightsToRemove = new List<AddRemoveTreeItem>();
            foreach (VGPermissionSet item in grantedPermissionSets)
            {
                if (!source.Exists(y => y.NodeId == item.Id.ToString() && item.ApplicationId == new Guid(y.ParentId)))
                {
                    rightsToRemove.Add(new AddRemoveTreeItem { NodeId = item.Id.ToString(), ParentId = item.ApplicationId.ToString() });
                }
            }

            List<VGPermissionSet> permissionSetsToProcess = new List<VGPermissionSet>();

            if (nodeNotInGrantedReferences != null && 0 < nodeNotInGrantedReferences.Count)
            {
                permissionSetsToProcess.Clear();
                // Each set is fetched by its NodeId alone before any grant in this phase is made.
                nodeNotInGrantedReferences.ForEach(x => permissionSetsToProcess.Add(runtime.PermissionSets.GetPermissionSet(new Guid(x.NodeId))));
                foreach (VGPermissionSet perm in permissionSetsToProcess)
                {
                    runtime.PermissionSets.GrantPermissionSetToPermissionSet(perm, permissionSet);
                }
            }

            if (rightsToRemove != null && 0 < rightsToRemove.Count)
            {
                permissionSetsToProcess.Clear();
                rightsToRemove.ForEach(x => permissionSetsToProcess.Add(runtime.PermissionSets.GetPermissionSet(new Guid(x.NodeId))));
                foreach (VGPermissionSet perm in permissionSetsToProcess)
                {
                    runtime.PermissionSets.RevokePermissionSetToPermissionSet(perm, permissionSet);
                }
            }
        }

        /// <summary>
        /// Lists the set's direct child sets as grid rows sorted by name; nested grants are not
        /// followed. An unknown id throws. ApplicationName comes from the parent set's application
        /// for every row, while the application icon uses each child's own ApplicationId.
        /// </summary>
        public List<PermissionSetGridItem> GetAllPermissionSetsByPermissionSet(Guid permissionSetId)
        {
            List<PermissionSetGridItem> psGridModels = new List<PermissionSetGridItem>();
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            VGPermissionSet permissionSet = runtime.PermissionSets.GetPermissionSet(permissionSetId);

            if (permissionSet == null)
            {
                throw new VGInvalidOperationException("Could not find permission set.");
            }

            List<VGPermissionSet> psList = permissionSet.GrantedPermissionSets.ToList();
            VGApplication vgApplications = runtime.Application.GetApplication(permissionSet.ApplicationId);
            PermissionSetGridItem psItem = null;
            foreach (VGPermissionSet ps in psList)
            {
                psItem = new PermissionSetGridItem();
                psItem.Id = ps.Id.ToString();
                psItem.PermissionSetName = ps.Name;
                psItem.Description = ps.Comment;
                psItem.PermissionSetImageUrl = VGPermissionSetInstance.GetPermissionSetImagePath(ps);
                psItem.ApplicationName = vgApplications.Name;
                psItem.ApplicationImageUrl = VGApplicationInstance.GetApplicationImagePath(ps.ApplicationId);
                psItem.ApplicationId = ps.ApplicationId;
                psGridModels.Add(psItem);
            }

            psGridModels = psGridModels.OrderBy(x => x.PermissionSetName).ToList();
            return psGridModels;
        }

        /// <summary>
        /// Same shape as GetAllPermissionSetsByPermissionSet, but for the set's directly granted
        /// permissions, sorted by PermissionName.
        /// </summary>
        public List<PermissionGridItem> GetAllGrantedPermissionsByPermissionSet(Guid permissionSetId)
        {
            List<PermissionGridItem> pGridModels = new List<PermissionGridItem>();
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            VGPermissionSet permissionSet = runtime.PermissionSets.GetPermissionSet(permissionSetId);

            if (permissionSet == null)
            {
                throw new VGInvalidOperationException("Could not find permission set.");
            }

            List<VGPermission> psList = permissionSet.GrantedPermissions.ToList();
            VGApplication vgApplications = runtime.Application.GetApplication(permissionSet.ApplicationId);
            PermissionGridItem pItem = null;
            foreach (var ps in psList)
            {
                pItem = new PermissionGridItem();
                pItem.Id = ps.Id.ToString();
                pItem.PermissionName = ps.Name;
                pItem.PermissionFullName = ps.FullName;
                pItem.Description = ps.Description;
                pItem.PermissionImageUrl = VGPermissionInstance.GetPermissionImagePath(ps);
                pItem.ApplicationName = vgApplications.Name;
                pItem.ApplicationImageUrl = VGApplicationInstance.GetApplicationImagePath(ps.ApplicationId);
                pItem.ApplicationId = ps.ApplicationId;
                pGridModels.Add(pItem);
            }

            pGridModels = pGridModels.OrderBy(x => x.PermissionName).ToList();
            return pGridModels;
        }

        /// <summary>
        /// Grants the one role to every listed set. All sets are fetched before the first grant, so
        /// a failing lookup stops the method before any grant is made. A failure during the grants
        /// leaves the earlier grants in place.
        /// </summary>
        public void GrantRoleToPermissionSets(List<Guid> permissionSetIds, Guid roleId)
        {
            VGRole role = VGSecurityManager.Runtime.Roles.GetRole(roleId);
            List<VGPermissionSet> permissionSets = new List<VGPermissionSet>();

            permissionSetIds.ForEach(x => permissionSets.Add(VGSecurityManager.Runtime.PermissionSets.GetPermissionSet(x)));
            foreach (VGPermissionSet permissionSet in permissionSets)
            {
                VGSecurityManager.Runtime.PermissionSets.GrantPermissionSetToRole(role, permissionSet);
            }
        }

        /// <summary>
        /// Lists the roles that hold the set as grid rows sorted by name. The application is looked
        /// up only when at least one role exists, and its name appears on every row, whatever each
        /// role's own ApplicationId is.
        /// </summary>
        public List<RoleGridItem> GetPermissionSetAllRoles(Guid permissionSetId)
        {
            List<RoleGridItem> roleGrids = new List<RoleGridItem>();
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            VGPermissionSet permissionSet = runtime.PermissionSets.GetPermissionSet(permissionSetId);
            List<VGRole> roles = runtime.Roles.GetRolesByPermissionSet(permissionSet);

            if (0 < roles.Count)
            {
                VGApplication application = VGSecurityManager.Runtime.Application.GetApplication(permissionSet.ApplicationId);

                foreach (VGRole role in roles)
                {
                    roleGrids.Add(new RoleGridItem()
                    {
                        Id = role.Id,
                        ApplicationId = role.ApplicationId,
                        ApplicationName = application.Name,
                        RoleName = role.Name,
                        Description = role.Comment,
                        RoleImageUrl = VGRoleInstance.GetRoleImagePath(role),
                        ApplicationImageUrl = VGApplicationInstance.GetApplicationImagePath(role.ApplicationId)
                    });
                }
            }

            if (0 < roleGrids.Count)
            {
                roleGrids = roleGrids.OrderBy(x => x.RoleName).ToList();
            }

            return roleGrids;
        }

        /// <summary>
        /// Makes the roles holding the set equal the source list, with the same grant-then-revoke
        /// diff as the other apply methods. Shared roles are matched by role id alone, because
        /// their tree nodes carry a null ParentId; other roles are matched by id and application
        /// id. Role ids are compared as strings against NodeId.
        /// </summary>
        public void GrantRevokePermissionSetToRoles(VGPermissionSet permissionSet, List<AddRemoveTreeItem> source)
        {
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;

            VGRoleCollection grantedRolesPs = permissionSet.GrantedRoles;
            List<AddRemoveTreeItem> nodeNotInGrantedReferences = new List<AddRemoveTreeItem>();
            foreach (AddRemoveTreeItem item in source)
            {
                // IsSharedRole comes from the tree node, as set by GetGrantRevokeRoleModel or
                // GetRolesFromUser.
                if (item.IsSharedRole)
                {
                    if (!grantedRolesPs.Exists(y => y.Id == item.NodeId))
                    {
                        nodeNotInGrantedReferences.Add(item);
                    }
                }
                else
                {
                    if (!grantedRolesPs.Exists(y => y.Id == item.NodeId && y.ApplicationId == new Guid(item.ParentId)))
                    {
                        nodeNotInGrantedReferences.Add(item);
                    }
                }
            }

            List<AddRemoveTreeItem> rightsToRemove = new List<AddRemoveTreeItem>();
            foreach (VGRole item in grantedRolesPs)
            {
                if (item.IsSharedRole)
                {
                    if (!source.Exists(y => y.NodeId == item.Id))
                    {
                        // These items carry only NodeId and ParentId; the removal phase below
                        // branches on IsSharedRole to choose how to look each role up.
                        rightsToRemove.Add(new AddRemoveTreeItem { NodeId = item.Id, ParentId = item.ApplicationId.ToString() });
                    }
                }
                else
                {
                    if (!source.Exists(y => y.NodeId == item.Id && item.ApplicationId == new Guid(y.ParentId)))
                    {
                        rightsToRemove.Add(new AddRemoveTreeItem { NodeId = item.Id, ParentId = item.ApplicationId.ToString() });
                    }
                }
            }

            List<VGRole> rolesToProcess = new List<VGRole>();

            if (nodeNotInGrantedReferences != null && 0 < nodeNotInGrantedReferences.Count)
            {
                rolesToProcess.Clear();
                foreach (AddRemoveTreeItem item in nodeNotInGrantedReferences)
                {
                    if (item.IsSharedRole)
                    {
                        // Shared roles are fetched by id alone, since their null ParentId could
                        // not be parsed into a Guid; other roles need the application id as well.
                        rolesToProcess.Add(VGSecurityManager.Runtime.Roles.GetRole(new Guid(item.NodeId)));
                    }
                    else
                    {
                        rolesToProcess.Add(VGSecurityManager.Runtime.Roles.GetRole(new Guid(item.NodeId), new Guid(item.ParentId)));
                    }
                }

                foreach (VGRole rle in rolesToProcess)
                {
                    VGSecurityManager.Runtime.PermissionSets.GrantPermissionSetToRole(rle, permissionSet);
                }
            }

            if (rightsToRemove != null && 0 < rightsToRemove.Count)
            {
                rolesToProcess.Clear();
                foreach (AddRemoveTreeItem item in rightsToRemove)
                {
                    if (item.IsSharedRole)
                    {
                        rolesToProcess.Add(VGSecurityManager.Runtime.Roles.GetRole(new Guid(item.NodeId)));
                    }
                    else
                    {
                        rolesToProcess.Add(VGSecurityManager.Runtime.Roles.GetRole(new Guid(item.NodeId), new Guid(item.ParentId)));
                    }
                }

                foreach (VGRole rle in rolesToProcess)
                {
                    VGSecurityManager.Runtime.PermissionSets.RevokePermissionSetToRole(rle, permissionSet);
                }
            }
        }

        /// <summary>
        /// Builds both panes for granting the set to roles. The application root goes in both
        /// panes, the current role grants in the revoke pane, and the application's roles plus all
        /// shared roles not yet granted in the grant pane. Unlike the other tree builders, this one
        /// runs synchronously.
        /// </summary>
        public GrantRevokeRoleTreeSource<AddRemoveTreeItem> GetGrantRevokeRoleModel(VGPermissionSet permissionSet)
        {
            GrantRevokeRoleTreeSource<AddRemoveTreeItem> treeSources = new GrantRevokeRoleTreeSource<AddRemoveTreeItem>();
            VGSecurityRuntime runtime = VGSecurityManager.Runtime;
            VGApplication application = runtime.Application.GetApplication(permissionSet.ApplicationId);

            List<VGRole> grantedRoles = permissionSet.GrantedRoles.ToList();

            List<AddRemoveTreeItem> grantNodes = new List<AddRemoveTreeItem>();
            grantNodes.Add(new AddRemoveTreeItem
            {
                Id = application.RepositoryId.ToString(),
                Expanded = false,
                Name = application.Name,
                icon = VGApplicationInstance.GetApplicationImagePath(application.ApplicationId)
            });

            treeSources.GrantTreesource.AddRange(grantNodes);
            treeSources.RevokeTreeSource.AddRange(grantNodes);

            List<AddRemoveTreeItem> grantedRoleNodes = GetRolesFromUser(grantedRoles, runtime);
            List<VGRole> allRoles = GetAllRoles(application, runtime);

            treeSources.RevokeTreeSource.AddRange(grantedRoleNodes);
            List<AddRemoveTreeItem> roleNodes = new List<AddRemoveTreeItem>();
            // These checks are the permission-set-to-role ones, the same as the revoke nodes use.
            bool canGrantRevokeSharedRole = VGSecurityManager.Runtime.Administration.CanGrantRevokePermissionSetToSharedRole();
            bool canGrantRevokeApplicationRole = VGSecurityManager.Runtime.Administration.CanGrantRevokePermissionSetToApplicationRole();
            // This flag is never set to true, so roles of the system application are always shown
            // disabled.
            bool canGrantRevokeSystemRole = false;

            foreach (VGRole role in allRoles)
            {
                if (0 >= grantedRoles.Count || !grantedRoles.Any(x => x.Id == role.Id && x.ApplicationId == role.ApplicationId))
                {
                    // Shared roles get a null ParentId, which is why
                    // GrantRevokePermissionSetToRoles matches them by id only.
                    roleNodes.Add(new AddRemoveTreeItem
                    {
                        Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                        NodeId = role.Id,
                        Expanded = true,
                        Name = role.Name,
                        ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                        icon = VGRoleInstance.GetRoleImagePath(role),
                        IsDefaultRole = role.IsDefault,
                        IsSharedRole = role.IsSharedRole,
                        IsDisabled = IsDisabled(role, canGrantRevokeSharedRole, canGrantRevokeApplicationRole, canGrantRevokeSystemRole)
                    });
                }
            }

            treeSources.GrantTreesource.AddRange(roleNodes);
            return treeSources;
        }

        /// <summary>
        /// Appends all shared roles to the list returned for the application and sorts the result
        /// by name.
        /// </summary>
        private List<VGRole> GetAllRoles(VGApplication application, VGSecurityRuntime runtime)
        {
            List<VGRole> roles = new List<VGRole>();
            roles = runtime.Roles.GetAllRolesAsCollection(application);
            roles.AddRange(runtime.Roles.GetAllSharedRolesAsCollection());
            if (0 < roles.Count)
            {
                roles = roles.OrderBy(x => x.Name).ToList();
            }

            return roles.ToList();
        }

        /// <summary>
        /// Builds revoke-pane nodes for the granted roles with the same node shape and disabled
        /// rule as the grant pane, but without IsDefaultRole. A null list gives no nodes.
        /// </summary>
        private List<AddRemoveTreeItem> GetRolesFromUser(List<VGRole> grantedRoles, VGSecurityRuntime runtime)
        {
            if (grantedRoles == null)
            {
                grantedRoles = new List<VGRole>();
            }

            List<AddRemoveTreeItem> usersRolesNodes = new List<AddRemoveTreeItem>();
            bool canGrantRevokeSharedRole = runtime.Administration.CanGrantRevokePermissionSetToSharedRole();
            bool canGrantRevokeApplicationRole = runtime.Administration.CanGrantRevokePermissionSetToApplicationRole();
            bool canGrantRevokeSystemRole = false;

            foreach (var role in grantedRoles)
            {
                usersRolesNodes.Add(new AddRemoveTreeItem
                {
                    Id = string.Format("{0}|{1}", role.ApplicationId, role.Id),
                    NodeId = role.Id,
                    Expanded = true,
                    Name = role.Name,
                    ParentId = role.IsSharedRole ? null : role.ApplicationId.ToString(),
                    IsSharedRole = role.IsSharedRole,
                    icon = VGRoleInstance.GetRoleImagePath(role),
                    IsDisabled = IsDisabled(role, canGrantRevokeSharedRole, canGrantRevokeApplicationRole, canGrantRevokeSystemRole)
                });
            }

            return usersRolesNodes;
        }

        /// <summary>
        /// Decides whether a role node is locked, checking in a fixed order. A shared role follows
        /// only the shared-role flag, and a role of the system application follows only the system
        /// flag. Any other membership-manager role is always locked, and the rest follow the
        /// application-role flag. Example: a non-shared role in an ordinary application with
        /// IsMembershipManagerRole true is locked even when canGrantRevokeApplicationRole is true.
        /// </summary>
        private bool IsDisabled(VGRole role, bool canGrantRevokeSharedRole, bool canGrantRevokeApplicationRole, bool canGrantRevokeSystemRole)
        {
            if (role.IsSharedRole)
            {
                return !canGrantRevokeSharedRole;
            }
            else if (role.ApplicationId == VGRoleInstance._systemApplicationId)
            {
                return !canGrantRevokeSystemRole;
            }
            else
            {
                if (role.IsMembershipManagerRole)
                {
                    return true;
                }
                else
                {
                    return !canGrantRevokeApplicationRole;
                }
            }
        }
    }
}
